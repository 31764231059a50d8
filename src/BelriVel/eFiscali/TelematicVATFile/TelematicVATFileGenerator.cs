/*
 * Builds fixed-width telematic VAT files from company, customer and supplier data, passing each
 * finished record to the base generator through AddBuffer. When the file opens, OnOpen writes the
 * company header record. Each added customer or supplier is numbered, added to the running totals
 * in grandTotalRec, and packed field by field into a shared subject record. When the file closes,
 * OnClose flushes the pending subject records and writes the totals and closing company record.
 * When output splits into several files, NewFile counts the files per company, and Terminate then
 * writes progressive and total sending numbers back into the header and trailer records on disk.
 */
#region Using directives

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
#endregion

namespace BelriVel.eFiscali.TelematicVATFile
{

	public class TelematicVATFileGenerator : TelematicFileGenerator
	{
		#region Constants

		/// <summary>
		/// Prefix for folder and file names. GetSuffixTelematicFile appends the year without its
		/// first two characters, so 2023 gives "ECF23".
		/// </summary>
		private const string idFileName = "ECF";

		#endregion

		#region Fields

		/// <summary>
		/// Serialized twice, once as the BeginCompany record and once as the EndCompany record,
		/// with only RecType changed. Its fiscal code plus VAT number also forms the key in
		/// supplySendingNumber.
		/// </summary>
		private CompanyRec companySubjectRec;
		/// <summary>
		/// Collects non-empty customer fields until AddField refuses one. The full record is then
		/// written out and a fresh one started.
		/// </summary>
		private CustomersRec customersRec;
		private SuppliersRec suppliersRec;
		/// <summary>
		/// Running sums over every subject of the current company. CloseCompanySubject replaces it
		/// with a new instance after writing it.
		/// </summary>
		private GrandTotalRec grandTotalRec;

		/// <summary>
		/// Progressive numbers given to each subject. They are private and never reset in this
		/// class, so numbering continues across companies and files.
		/// </summary>
		private int customersNumber;
		private int suppliersNumber;
		/// <summary>
		/// Subject counts copied into grandTotalRec. They are reset to zero in CloseCompanySubject.
		/// </summary>
		private int customersNumberTotal;
		private int suppliersNumberTotal;

		private bool autoWriteCompanySubject;

		/// <summary>
		/// Maps fiscal code plus VAT number to the number of files written for that company. It
		/// starts at 2 on the first split, because that split opens the second file.
		/// </summary>
		private Dictionary<string, Int16> supplySendingNumber;

		private SendingServiceType sendingServiceType;

		private bool subjectsFlushEnabled;

		#endregion

		#region Constructors

		/// <summary>
		/// Sets the layout rules of the base generator: 1800-character records, at most 10000
		/// records per file and 3 fixed records. RecordLength is also the read buffer size in
		/// UpdateTelematicSendingNumber.
		/// </summary>
		public TelematicVATFileGenerator()
		{
			companySubjectRec = new CompanyRec();
			customersRec = new CustomersRec();
			suppliersRec = new SuppliersRec();
			grandTotalRec = new GrandTotalRec();

			this.NumberOfFixedRecords = 3;
			this.RecordLength = 1800;
			this.AutoNewFileActiveted = false;
			this.MaxRecordNumber = 10000;

			this.AutoWriteCompanySubject = true;

			supplySendingNumber = new Dictionary<string, Int16>();

			subjectsFlushEnabled = true;
		}

		#endregion

		#region Properties

		public SendingServiceType SendingServiceType
		{
			set
			{
				sendingServiceType = value;
			}
			get
			{
				return sendingServiceType;
			}
		}
		/// <summary>
		/// Substring(2) removes the first two characters of the year, so the year needs at least
		/// two digits.
		/// </summary>
		public static string GetSuffixTelematicFile(int year)
		{
			return idFileName + year.ToString().Substring(2);
		}
		public static string CreateTelematicFileFolder(int supplyNumber,
																 string destinationPath)
		{
			return TelematicFileGenerator.CreateTelematicFileFolder(idFileName,
																	supplyNumber,
																	destinationPath);
		}
		public static string CreateCompanyTelematicFileFolder(string companyCode,
															  string destinationPath)
		{
			return TelematicFileGenerator.CreateCompanyTelematicFileFolder(idFileName,
																		   companyCode,
																		   destinationPath);
		}
		/// <summary>
		/// For example, year 2023 and supply 15 give "15_ECF23".
		/// </summary>
		public static string GetSupplyTelematicFileName(int year,
														int supplyNumber)
		{
			string parts = "_";
			string supplyNumberS = supplyNumber.ToString();
			string suffix = GetSuffixTelematicFile(year);
			string name = supplyNumberS + parts + suffix;
			return name;
		}
		/// <summary>
		/// For example, company code "ABC" and year 2023 give "ABC_ECF23".
		/// </summary>
		public static string GetCompanyTelematicFileName(int year,
														string companyCode)
		{
			string parts = "_";
			string supplyNumberS = companyCode;
			string suffix = GetSuffixTelematicFile(year);
			string name = supplyNumberS + parts + suffix;
			return name;
		}
		/// <summary>
		/// Uses the base generator's creation date string in place of a supply number.
		/// </summary>
		public static string GetUniqueTelematicFileName(int year)
		{
			string parts = "_";
			string supplyNumberS = TelematicFileGenerator.CreationDateTelematicFile;
			string suffix = GetSuffixTelematicFile(year);
			string name = supplyNumberS + parts + suffix;
			return name;
		}
		/// <summary>
		/// Valorizza o restituisce la proprietà per abilitare o disabilitare
		/// lo scaricamento dei buffer quando tutti i soggetti sono stati inseriti.
		/// </summary>
		public bool SubjectsFlushEnabled
		{
			set
			{
				subjectsFlushEnabled = value;
			}
			get
			{
				return subjectsFlushEnabled;
			}
		}
		/// <summary>
		/// Abilita o disabilita l'inserimento dell'inizializzazione del 
		/// soggetto principale nell'apertura del file
		/// </summary>
		public bool AutoWriteCompanySubject
		{
			set
			{
				autoWriteCompanySubject = value;
			}
			get
			{
				return autoWriteCompanySubject;
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Termina il processo di generazione.
		/// </summary>
		public void Terminate()
		{
			// Close must run first, so that the trailer records are written to disk before
			// UpdateTelematicSendingNumber reads the files back and patches them.
			this.Close();
			UpdateTelematicSendingNumber();
		}
		/// <summary>
		/// Aggiunge il soggetto principale.
		/// </summary>
		public void AddCompanySubject(VATFileDataHead vatFileDataHead)
		{
			// Replaces the whole record, which also drops any values set earlier by
			// AddIntermediarySubject or AddEngagementInformations. Call those methods after this
			// one.
			companySubjectRec = new CompanyRec();

			companySubjectRec.FiscalCode.Value = vatFileDataHead.FiscalCode;
			companySubjectRec.VatRegNumber.Value = vatFileDataHead.VATRegNo;

			if (vatFileDataHead.PhysicalPerson.IsTrue)
			{
				companySubjectRec.Surname.Value = vatFileDataHead.FamilyName;
				companySubjectRec.Name.Value = vatFileDataHead.FirstName;

				// If BirthSex is neither Male nor Female, the gender field stays unset.
				if (vatFileDataHead.BirthSex == BirthSex.Male)
				{
					companySubjectRec.Gender.Value = "M";
				}
				else if (vatFileDataHead.BirthSex == BirthSex.Female)
				{
					companySubjectRec.Gender.Value = "F";
				}

				companySubjectRec.BirthDate.Value = vatFileDataHead.BirthDate;
				// Valorizzato sia per comune che per stato estero
				companySubjectRec.BirthForeignCityOrCountry.Value = vatFileDataHead.BirthCity;
				companySubjectRec.BirthProvice.Value = vatFileDataHead.BirthProvince;
			}
			else
			{
				companySubjectRec.Denomination.Value = vatFileDataHead.CompanyName;
				companySubjectRec.LegalLocationCity.Value = vatFileDataHead.City;
				companySubjectRec.LegalLocationProvice.Value = vatFileDataHead.Province;
			}

			// Stored only when the value is present and differs from the company's own fiscal
			// code.
			if (!string.IsNullOrEmpty(vatFileDataHead.ObligatedSubjectFiscalCode) &&
				vatFileDataHead.ObligatedSubjectFiscalCode != vatFileDataHead.FiscalCode)
			{
				companySubjectRec.ObligatedSubjectFiscalCode.Value = vatFileDataHead.ObligatedSubjectFiscalCode;
			}

			companySubjectRec.Year.Value = vatFileDataHead.SupplyYear;

			// Intermediary and commitment fields are copied only for the Ec service type. For
			// other types these fields stay empty unless set with the separate Add methods.
			if (sendingServiceType == SendingServiceType.Ec)
			{
				companySubjectRec.IntermediarySenderFiscalCode.Value = vatFileDataHead.IntermediaryFiscalCode;
				companySubjectRec.RegNumberCAF.Value = vatFileDataHead.CAFNumber;

				if (vatFileDataHead.CommitmentType != null)
				{
					companySubjectRec.SendingComunicationEngagement.Value = (Int32)vatFileDataHead.CommitmentType.Value;
				}
				companySubjectRec.EngagementDate.Value = vatFileDataHead.CommitmentDate;
			}
		}
		/// <summary>
		/// Aggiunge un soggetto cliente.
		/// </summary>
		public void AddCustomerSubject(VATFileDataCustomer vatFileDataCustomer)
		{
			CustomerFields customerFields = new CustomerFields();

			customerFields.FiscalCode.Value = vatFileDataCustomer.FiscalCode;
			customerFields.VATRegNumber.Value = vatFileDataCustomer.VATRegNo;

			customerFields.TaxableOperations.Value = vatFileDataCustomer.CL004001;
			customerFields.AmountOperations.Value = vatFileDataCustomer.CL004002;
			customerFields.NotTaxableOperations.Value = vatFileDataCustomer.CL005001;
			customerFields.OperationsExemptFromVAT.Value = vatFileDataCustomer.CL006001;
			customerFields.TaxableOperationsWithVATNotInInvoice.Value = vatFileDataCustomer.CL007001;

			customerFields.TaxableOperationsPrevYear.Value = vatFileDataCustomer.CL008001;
			customerFields.AmountOperationsPrevYear.Value = vatFileDataCustomer.CL008002;
			customerFields.NotTaxableOperationsPrevYear.Value = vatFileDataCustomer.CL009001;
			customerFields.OperationsExemptFromVATPrevYear.Value = vatFileDataCustomer.CL010001;
			customerFields.TaxableOperationsWithVATNotInInvoicePrevYear.Value = vatFileDataCustomer.CL011001;

			Internal_AddCustomerSubject(customerFields);
		}

		/// <summary>
		/// A subject whose amount fields are all empty is skipped completely: it gets no number,
		/// adds nothing to the totals and writes no field.
		/// </summary>
		private void Internal_AddCustomerSubject(CustomerFields customerFields)
		{
			if (!customerFields.AllAmountFieldAreEmpty)
			{
				// Before adding, the code checks whether the file is at its last record slot and
				// this subject would fill the open customer record. For example, with RecordNumber
				// 9999 of 10000 and 40 elements plus 5 new ones against a limit of 45, the check
				// is true and a new file starts.
				int tempNumberInCustomersRec = customersRec.ElementsCount + customerFields.NotEmptyElementCount;

				if (this.RecordNumber >= (this.MaxRecordNumber - 1) &&
					tempNumberInCustomersRec >= customersRec.MaxElements)
				{
					NewFile();
				}

				// NumberOfCustomers is assigned the running total, while each amount total grows
				// by this subject's value.
				customersNumber = customersNumber + 1;
				customerFields.Number.Value = customersNumber;
				customersNumberTotal = customersNumberTotal + 1;
				grandTotalRec.NumberOfCustomers.Value = customersNumberTotal;
				grandTotalRec.CustomersTotalTaxableOperations.Value += customerFields.TaxableOperations.Value;
				grandTotalRec.CustomersTotalAmountOperations.Value += customerFields.AmountOperations.Value;
				grandTotalRec.CustomersTotalNotTaxableOperations.Value += customerFields.NotTaxableOperations.Value;
				grandTotalRec.CustomersTotalOperationsExemptFromVAT.Value += customerFields.OperationsExemptFromVAT.Value;
				grandTotalRec.CustomersTotalTaxableOperationsWithVATNotInInvoice.Value += customerFields.TaxableOperationsWithVATNotInInvoice.Value;

				grandTotalRec.CustomersTotalTaxableOperationsPrevYear.Value += customerFields.TaxableOperationsPrevYear.Value;
				grandTotalRec.CustomersTotalAmountOperationsPrevYear.Value += customerFields.AmountOperationsPrevYear.Value;
				grandTotalRec.CustomersTotalNotTaxableOperationsPrevYear.Value += customerFields.NotTaxableOperationsPrevYear.Value;
				grandTotalRec.CustomersTotalOperationsExemptFromVATPrevYear.Value += customerFields.OperationsExemptFromVATPrevYear.Value;
				grandTotalRec.CustomersTotalTaxableOperationsWithVATNotInInvoicePrevYear.Value += customerFields.TaxableOperationsWithVATNotInInvoicePrevYear.Value;

				AddCustomerElements(customerFields);
			}
		}
		/// <summary>
		/// Aggiunge un soggetto fornitore.
		/// </summary>
		public void AddSupplierSubject(VATFileDataSupplier vatFileDataSupplier)
		{
			SupplierFields supplierFields = new SupplierFields();

			supplierFields.FiscalCode.Value = vatFileDataSupplier.FiscalCode;
			supplierFields.VATRegNumber.Value = vatFileDataSupplier.VATRegNo;

			supplierFields.TaxableOperations.Value = vatFileDataSupplier.FR004001;
			supplierFields.AmountOperations.Value = vatFileDataSupplier.FR004002;
			supplierFields.TaxableOperationsWithVAT.Value = vatFileDataSupplier.FR005001;
			supplierFields.NotTaxableOperations.Value = vatFileDataSupplier.FR006001;
			supplierFields.OperationsExemptFromVAT.Value = vatFileDataSupplier.FR007001;
			supplierFields.TaxableOperationsWithVATNotInInvoice.Value = vatFileDataSupplier.FR008001;

			supplierFields.TaxableOperationsPrevYear.Value = vatFileDataSupplier.FR009001;
			supplierFields.AmountOperationsPrevYear.Value = vatFileDataSupplier.FR009002;
			supplierFields.TaxableOperationsWithVATPrevYear.Value = vatFileDataSupplier.FR010001;
			supplierFields.NotTaxableOperationsPrevYear.Value = vatFileDataSupplier.FR011001;
			supplierFields.OperationsExemptFromVATPrevYear.Value = vatFileDataSupplier.FR012001;
			supplierFields.TaxableOperationsWithVATNotInInvoicePrevYear.Value = vatFileDataSupplier.FR013001;

			Internal_AddSupplierSubject(supplierFields);
		}

		private void Internal_AddSupplierSubject(SupplierFields supplierFields)
		{
			if (!supplierFields.AllAmountFieldAreEmpty)
			{
				int tempNumberInSuppliersRec = suppliersRec.ElementsCount + supplierFields.NotEmptyElementCount;

				if (this.RecordNumber >= (this.MaxRecordNumber - 1) &&
					tempNumberInSuppliersRec >= suppliersRec.MaxElements)
				{
					NewFile();
				}

				// Also starts a new file when this is the first supplier and the file has already
				// reached MaxRecordNumber records.
				if (suppliersNumber == 0 && this.RecordNumber >= this.MaxRecordNumber)
					NewFile();

				suppliersNumber = suppliersNumber + 1;
				supplierFields.Number.Value = suppliersNumber;
				suppliersNumberTotal = suppliersNumberTotal + 1;

				grandTotalRec.SuppliersTotalTaxableOperations.Value += supplierFields.TaxableOperations.Value;
				grandTotalRec.SuppliersTotalAmountOperations.Value += supplierFields.AmountOperations.Value;
				grandTotalRec.SuppliersTotalNotTaxableOperations.Value += supplierFields.NotTaxableOperations.Value;
				grandTotalRec.SuppliersTotalTaxableOperationsWithVAT.Value += supplierFields.TaxableOperationsWithVAT.Value;
				grandTotalRec.SuppliersTotalOperationsExemptFromVAT.Value += supplierFields.OperationsExemptFromVAT.Value;
				grandTotalRec.SuppliersTotalTaxableOperationsWithVATNotInInvoice.Value += supplierFields.TaxableOperationsWithVATNotInInvoice.Value;
				// Assigned from the running count, like NumberOfCustomers for customers.
				grandTotalRec.NumberOfSuppliers.Value = suppliersNumberTotal;

				grandTotalRec.SuppliersTotalTaxableOperationsPrevYear.Value += supplierFields.TaxableOperationsPrevYear.Value;
				grandTotalRec.SuppliersTotalAmountOperationsPrevYear.Value += supplierFields.AmountOperationsPrevYear.Value;
				grandTotalRec.SuppliersTotalNotTaxableOperationsPrevYear.Value += supplierFields.NotTaxableOperationsPrevYear.Value;
				grandTotalRec.SuppliersTotalTaxableOperationsWithVATPrevYear.Value += supplierFields.TaxableOperationsWithVATPrevYear.Value;
				grandTotalRec.SuppliersTotalOperationsExemptFromVATPrevYear.Value += supplierFields.OperationsExemptFromVATPrevYear.Value;
				grandTotalRec.SuppliersTotalTaxableOperationsWithVATNotInInvoicePrevYear.Value += supplierFields.TaxableOperationsWithVATNotInInvoicePrevYear.Value;

				AddSupplierElements(supplierFields);
			}
		}
		/// <summary>
		/// Aggiunge l'intermediario.
		/// </summary>
		public void AddIntermediarySubject(IntermediaryBS intermediaryBS)
		{
			// Writes directly into the current company record, so calling AddCompanySubject
			// afterwards would discard these values.
			companySubjectRec.IntermediarySenderFiscalCode.Value = intermediaryBS.FiscalCode;
			companySubjectRec.RegNumberCAF.Value = intermediaryBS.CAFNumber;
		}
		/// <summary>
		/// Aggiunge le informazioni di impegno.
		/// </summary>
		public void AddEngagementInformations(ElectronicSupplyBS electronicSupplyBS)
		{
			// Unlike AddCompanySubject, this code has no null check here, so CommitmentType must
			// have a value.
			companySubjectRec.SendingComunicationEngagement.Value = (Int32)electronicSupplyBS.CommitmentType.Value;
			companySubjectRec.EngagementDate.Value = electronicSupplyBS.CommitmentDate;
		}

		#endregion

		#region Private Methods

		private void AddCustomerElements(CustomerFields customerFields)
		{
			AddFieldsToSubjectsRec(customersRec, customerFields);

		}
		private void AddSupplierElements(SupplierFields supplierFields)
		{
			AddFieldsToSubjectsRec(suppliersRec, supplierFields);
		}
		/// <summary>
		/// Skips empty fields. When AddField rejects a field because the record is full, the record
		/// is written out, reset, and the rejected field starts the new record. One subject's
		/// fields can therefore span two records.
		/// </summary>
		private void AddFieldsToSubjectsRec(
			TelematicFileSubjectsRec subjectRec,
			TelematicFileFields subjectFields)
		{
			foreach (TelematicFileField field in subjectFields)
			{
				if (!field.IsEmpty
					&& !subjectRec.AddField(field))
				{
					this.AddBuffer(subjectRec.ToString(), true);
					subjectRec.Reset();
					subjectRec.Add(field);
				}
			}
		}
		/// <summary>
		/// Scarica i dati memorizzati dei clienti.
		/// </summary>
		public void FlushCustomerElements()
		{
			// Writes the partly filled record only if flushing is enabled and the record holds
			// elements. When disabled, the elements remain in customersRec.
			if (subjectsFlushEnabled && customersRec.ElementsCount > 0)
			{
				this.AddBuffer(customersRec.ToString(), true);
				customersRec.Reset();
			}
		}
		/// <summary>
		/// Scarica i dati memorizzati dei fornitori.
		/// </summary>
		public void FlushSupplierElements()
		{
			if (subjectsFlushEnabled && suppliersRec.ElementsCount > 0)
			{
				this.AddBuffer(suppliersRec.ToString(), true);
				suppliersRec.Reset();
			}
		}


		protected override void OnOpen()
		{
			base.OnOpen();

			// The header is serialized from companySubjectRec at this moment, so the company data
			// must already be set.
			if (AutoWriteCompanySubject)
			{
				OpenCompanySubject();
			}

		}

		#endregion

		#region Overridden Methods

		public override void NewFile()
		{
			// The key is built the same way UpdateTelematicSendingNumber rebuilds it from bytes 8
			// to 34 of each record. The two must match exactly for the patching to find the
			// records.
			string key = companySubjectRec.FiscalCode.ToString() + companySubjectRec.VatRegNumber.ToString();

			if (supplySendingNumber.ContainsKey(key))
			{
				// With three files for one company, the value becomes 2 at the first split and 3
				// at the second.
				supplySendingNumber[key]++;
			}
			else
			{
				supplySendingNumber.Add(key, 2);
			}

			base.NewFile();
		}

		public void OpenCompanySubject()
		{


			// The record is sent with false as the second AddBuffer argument, like the totals and
			// closing records. Subject records pass true.
			companySubjectRec.RecType = VATFileRecType.BeginCompany;
			AddBuffer(companySubjectRec.ToString(), false);
		}
		/// <summary>
		/// Tutti i file di un eventuale invio devono sapere che il file è stato spezzato. Poiché
		///	non si scrive mai il progressivo nel record di testa (la procedura di invio
		///	non converte dal decimale) si fa un arretrato alla fine della generazione
		///	di tutti i file.
		/// </summary>
		private void UpdateTelematicSendingNumber()
		{
			// With a single output file there is nothing to patch.
			if (this.OutputFiles.Count > 1)
			{
				ASCIIEncoding ae = new ASCIIEncoding();

				int occurrences;
				string suppTotInvio;
				byte[] suppTotInvioList;
				string progr;  /* progressivo convertito */
				FileStream file;

				foreach (string supplyNumber in supplySendingNumber.Keys)
				{
					occurrences = 0;
					// Formatted as four digits, so a total of 3 is written as "0003".
					suppTotInvio = supplySendingNumber[supplyNumber].ToString("D4");
					suppTotInvioList = ae.GetBytes(suppTotInvio);
					progr = string.Empty;
					file = null;

					for (int fileIndex = 1;
						 fileIndex <= this.OutputFiles.Count;
						 fileIndex++)
					{
						try
						{
							long pos = 0;
							string outPath = this.OutputFiles[fileIndex - 1];

							file = new FileStream(outPath, FileMode.Open);

							// alloco il buffer di memoria
							byte[] buffer = new byte[this.RecordLength];

							// leggo sinchè c'è qualcosa o fin che non ci riesco
							while (file.Read(buffer, 0, buffer.Length) > 0)
							{

								// The first byte of each record is its type. Only '0' (header) and
								// '9' (trailer) records are patched.
								char[] character = ae.GetChars(buffer, 0, 1);

								switch (character[0])
								{
									case '0':
									case '9':
										string fiscalCode = ae.GetString(buffer, 8, 16);
										string vatRegNumber = ae.GetString(buffer, 24, 11);
										string fiscalCodeVatRegNumber = fiscalCode + vatRegNumber;

										if (fiscalCodeVatRegNumber == supplyNumber)
										{
											// Only headers advance the counter, so a file's
											// trailer gets the same progressive as the header
											// before it. For example, the header and trailer of
											// file 1 both get 0001, and the next header gets 0002.
											if (character[0] == '0')
											{
												occurrences++;
											}

											// Remembers where the next record starts, moves back
											// to the start of this record and skips 269 bytes. It
											// then writes 4 bytes of progressive and 4 bytes of
											// total at offsets 269 to 276, and restores the
											// position so reading continues at the next record.
											pos = file.Position;

											file.Seek(-this.RecordLength, SeekOrigin.Current);

											progr = occurrences.ToString("D4");

											byte[] progrList = ae.GetBytes(progr);

											// sposto nella posizione del progressivo
											file.Seek(269, SeekOrigin.Current);
											// aggiorno il progressivo
											file.Write(progrList, 0, progrList.Length);

											// aggiorno il numero totale degli invii
											file.Write(suppTotInvioList, 0, suppTotInvioList.Length);

											file.Position = pos;
										}
										break;
								}
							}
						}
						finally
						{
							// Closes each file before the next one is opened, even if reading or
							// writing throws.
							if (file != null)
							{
								file.Close();
								file.Dispose();
							}
						}
					}
				}

			}
		}

		protected override void OnClose()
		{
			// CloseCompanySubject runs before base.OnClose so that its records reach the buffer
			// while the file is still open.
			if (AutoWriteCompanySubject)
			{
				CloseCompanySubject();
			}

			base.OnClose();
		}

		/// <summary>
		/// The order matters: pending subject records come first, then the totals, then the
		/// EndCompany record. The totals and counters are then reset for the next company, but the
		/// progressive subject numbers are not.
		/// </summary>
		public void CloseCompanySubject()
		{
			FlushCustomerElements();
			FlushSupplierElements();

			this.AddBuffer(grandTotalRec.ToString(), false);

			grandTotalRec = new GrandTotalRec();
			customersNumberTotal = 0;
			suppliersNumberTotal = 0;
			companySubjectRec.RecType = VATFileRecType.EndCompany;
			AddBuffer(companySubjectRec.ToString(), false);
		}

		#endregion
	}
}
