/*
 * Writes C3 telematic VAT communication files from C3FileCommunicationBS supplies, building head
 * (A), body (B to F) and tail (Z) records on top of the TelematicFileManager base and splitting
 * output when a body row limit is reached. AddSupply is the entry point: it checks for space, then
 * BeginSupply creates the A record, the AddAllRecord overloads append rows in a fixed order, and
 * EndSupply closes with a Z record and renumbers sending progressives across split parts. Two
 * modes share the same state, chosen by exportTelematicFileParams.OnlyOneFileForAllSupplies: one
 * file per supply with A and Z as head and tail, or many supplies in one file with A and Z written
 * as body records. Static helpers build output folders and file name prefixes, and
 * GetCompaniesOfTelematicFile reads an existing file back to list the subjects in its head
 * records.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.TelematicC3File;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using System.Collections.ObjectModel;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Implements IProgressElaborationEvent through the ProgressChanged event declared at the end
    /// of the class, which hides any base event of the same name.
    /// </summary>
    public class TelematicC3FileGenerator : TelematicFileManager, BelriVel.eFiscali.Elaboration.IProgressElaborationEvent
    {
        /// <summary>
        /// Head record of the part being written; AddNewRecordA replaces it at each supply start
        /// and at each split, and it is queued in SplittedSupplies for renumbering.
        /// </summary>
        private C3FileRecA fileRecA = null;
        /// <summary>
        /// Tail record most recently created by AddRecordZ; UpdateSendingNumber appends it as the
        /// last entry of SplittedSuppliesZ.
        /// </summary>
        private C3FileRecZ fileRecZ = null;

        /// <summary>
        /// Export options read at almost every step; OnlyOneFileForAllSupplies switches record
        /// placement, space checks and progressive numbering. Set it before the first AddSupply,
        /// because BeginSupply adjusts FixedRecords and MaxBodyRows only once.
        /// </summary>
        public ExportTelematicFileParams exportTelematicFileParams;
        /// <summary>
        /// Head data of the supply being written, set by BeginSupply and copied by PopulateFromHead
        /// into every A and Z record, including those created after a split.
        /// </summary>
        private C3FileDataHead fileDataHead;

        /// <summary>
        /// Il numero di record del body sui quali effettuare il controllo per vedere se una operazione riga stà nello
        /// stesso file di quella fattura. Automaticamente viene settato a 10000 meno i record di testa e coda per evitare
        /// che le righe della fattura finiscano su un file diverso da quello dove stà il record A
        /// </summary>

        public int FixedRecords { get; set; }

        /// <summary>
        /// Records added since the current supply or split part began; reset in BeginSupply and in
        /// AddSupply before a forced split. A non-zero value tells OnSplittedFile that the part
        /// being closed holds data.
        /// </summary>
        private int BodyRecordCount;

        /// <summary>
        /// MaxBodyRows starts at 10000 - 2 = 9998; BeginSupply lowers it once more on the first
        /// supply, to 9997 in single-file mode (FixedRecords becomes 1) or to 9996 otherwise.
        /// </summary>
        public TelematicC3FileGenerator()
        {
            this.FixedRecords = 2;
            this.MaxBodyRows = 10000 - this.FixedRecords;

            this.IsStarted = false;
            this.IsSplittedFile = false;

            this.SplittedSupplies = new Collection<C3FileRecA>();
            this.SplittedSuppliesZ = new Collection<C3FileRecZ>();

            this.BodyRecordCount = 0;
            // A default parameter object is created here so the mode checks have an object to read
            // until callers set their own options.
            this.exportTelematicFileParams = new ExportTelematicFileParams();
            this.SendingProtocol = 0;
        }

        /// <summary>
        /// Maps the sending type to the one-letter code appended to the year in output file names:
        /// cancellation gives "A", replacement "S", and ordinary or any other value "R".
        /// </summary>
        private static string GetCorrectiveTypeString(SendingType sendingType)
        {
            switch (sendingType)
            {
                case SendingType.Annullamento:
                    return "A";
                case SendingType.Invio_sostitutivo:
                    return "S";
                case SendingType.Invio_ordinario:
                default:
                    return "R";
            }
        }

		/// <summary>
		/// Returns a path prefix, not a full file name: the unique folder from
		/// CreateUniqueTelematicFileFolder joined with "C3E_&lt;year&gt;_".
		/// </summary>
		public static string GetMultiSupplyTelematicFileOutput(int year, string destinationPath)
		{
            string destinationFileFolder = TelematicFileGenerator.CreateUniqueTelematicFileFolder(destinationPath);
            return Path.Combine(destinationFileFolder, "C3E_" + year + "_"); 
		}

		/// <summary>
		/// Builds destinationPath/C3E_N_&lt;supplyProgr&gt;/&lt;creation folder&gt; and returns a
		/// prefix inside it; for supplyProgr 7 and an ordinary sending the prefix ends in
		/// "7_C3E_&lt;year&gt;R_".
		/// </summary>
		public static string GetSupplyTelematicFileOutput(int supplyProgr, int year, string destinationPath, SendingType sendingType)
		{
            // Cartella di output
            string supplyPath = Path.Combine(destinationPath, "C3E_N_" + supplyProgr);
            string destinationFileFolder = Path.Combine(destinationPath, "C3E_N_" + supplyProgr);


            // The parent folder is created on first use and shared by later exports of the same
            // supply.
            if (!Directory.Exists(supplyPath))
                Directory.CreateDirectory(supplyPath);

            destinationFileFolder = Path.Combine(supplyPath, TelematicFileGenerator.CreationDateTelematicFile);
			// Re-reads CreationDateTelematicFile for as long as the folder it names already
			// exists, so no existing export folder is reused; the loop ends only once the property
			// yields a name not on disk.
			while (Directory.Exists(destinationFileFolder))
			{
				destinationFileFolder = Path.Combine(supplyPath, TelematicFileGenerator.CreationDateTelematicFile);
			}
			supplyPath = destinationFileFolder;
            Directory.CreateDirectory(supplyPath);
            return Path.Combine(supplyPath, supplyProgr + "_C3E_" + year + GetCorrectiveTypeString(sendingType) + "_");
		}

		/// <summary>
		/// Same layout as GetSupplyTelematicFileOutput but keyed on the company code:
		/// destinationPath/C3E_A_&lt;companyCode&gt;/&lt;creation
		/// folder&gt;/&lt;companyCode&gt;_C3E_&lt;year&gt;&lt;type code&gt;_.
		/// </summary>
		public static string GetCompanyTelematicFileOutput(string companyCode, int year, string destinationPath, SendingType sendingType)
		{
			// Cartella di output
			string companyPath = Path.Combine(destinationPath, "C3E_A_" + companyCode);

			string destinationFileFolder = companyPath;


			if (!Directory.Exists(companyPath))
				Directory.CreateDirectory(companyPath);

			destinationFileFolder = Path.Combine(companyPath, TelematicFileGenerator.CreationDateTelematicFile);
			// As in the supply variant, waits for a creation folder name that does not exist yet
			// before creating it.
			while (Directory.Exists(destinationFileFolder))
			{
				destinationFileFolder = Path.Combine(companyPath, TelematicFileGenerator.CreationDateTelematicFile);
			}
			companyPath = destinationFileFolder;
			Directory.CreateDirectory(companyPath);
			return Path.Combine(companyPath, companyCode + "_C3E_" + year + GetCorrectiveTypeString(sendingType) + "_");
		}

        /// <summary>
        /// Head and tail records of earlier parts of the current supply when it was split, in file
        /// order; cleared by BeginSupply and renumbered only when each supply has its own files.
        /// </summary>
        private Collection<C3FileRecA> SplittedSupplies { get; set; }
        private Collection<C3FileRecZ> SplittedSuppliesZ { get; set; }

        /// <summary>
        /// Only Fisconline is told apart here: PopulateFromHead skips the intermediary fields for
        /// it.
        /// </summary>
        public SendingServiceType SendingServiceType { get; set; }

        /// <summary>
        /// Running sending number for single-file mode; UpdateSendingProgr increments it before
        /// stamping a part, and UpdateSendingNumber resets it to 0 once it has set the totals.
        /// </summary>
        public int SendingProtocol { get; set; }

        /// <summary>
        /// IsStarted guards the one-time adjustment of FixedRecords and MaxBodyRows in BeginSupply;
        /// IsSplittedFile is raised by OnSplittedFile and cleared by EndSupply.
        /// </summary>
        public bool IsStarted { get; set; }
        public bool IsSplittedFile { get; set; }

        /// <summary>
        /// When space is lacking, the count is zeroed and the base SplitFileOnlyOneFile starts a
        /// new part before the supply is written; either way the whole supply goes through
        /// InternalAddSupply.
        /// </summary>
        public void AddSupply(C3FileCommunicationBS communicationBS)
        {
            if (!this.ThereIsSpaceForSupply(communicationBS))
            {
                this.BodyRecordCount = 0;
                this.SplitFileOnlyOneFile();
                this.InternalAddSupply(communicationBS);
            }
            else
            {
                this.InternalAddSupply(communicationBS);
            }
        }

        /// <summary>
        /// Restituisce false se non ci sta piu' sulla neanche una riga fattura cioe' se riga fattura + 1 supera MaxRecords
        /// </summary>
        /// <returns></returns>
        private bool ThereIsSpaceForSupply(C3FileCommunicationBS communicationBS)
        {
            // Per-supply mode looks only at BodyRecordCount: with MaxBodyRows 9996 a count of 9994
            // passes (9994 + 2 <= 9996) and 9995 fails. Single-file mode asks whether the whole
            // supply fits: GetRowNumber() plus its A and Z plus every row of the five collections,
            // e.g. 9000 + 2 + 900 = 9902 fits under 9997.
            if (!this.exportTelematicFileParams.OnlyOneFileForAllSupplies)
            {
                // verifico se devo passare al file successivo!
                return this.BodyRecordCount + 2 <= this.MaxBodyRows;
            }
            else
                return (this.GetRowNumber() + 2 + communicationBS.C3FileDataNFCVNRowss.Count +
                    communicationBS.C3FileDataNVCRowss.Count + communicationBS.C3FileDataVCRowss.Count +
                    communicationBS.C3FileDataVCVNRowss.Count + communicationBS.C3FileDataNFCRowss.Count
                    <= this.MaxBodyRows);
        }

        private void InternalAddSupply(C3FileCommunicationBS communicationBS)
        {
            // Only the first head of the communication is used; its data label every A and Z
            // record of this supply. Rows are written in record order B (NVC), C (VC), D (NFC), E
            // (VCVN), F (NFCVN).
            C3FileDataHead head = communicationBS.C3FileDataHeads[0];
            BeginSupply(head);
            
            this.AddAllRecord(communicationBS.C3FileDataNVCRowss);
            this.AddAllRecord(communicationBS.C3FileDataVCRowss);
            this.AddAllRecord(communicationBS.C3FileDataNFCRowss);
            this.AddAllRecord(communicationBS.C3FileDataVCVNRowss);
            this.AddAllRecord(communicationBS.C3FileDataNFCVNRowss);

            this.EndSupply();
        }

        /// <summary>
        /// Inizio procedura esportazione
        /// </summary>
        /// <param name="fileDataHead"></param>
        private void BeginSupply(C3FileDataHead fileDataHead)
        {
            // Stored before AddNewRecordA because PopulateFromHead reads this field.
            this.fileDataHead = fileDataHead;

            this.BodyRecordCount = 0;

            // The split lists must hold only parts of the supply now starting.
            this.SplittedSupplies.Clear();
            this.SplittedSuppliesZ.Clear();

            // First supply only: the record budget is fixed from the mode at that moment, so
            // changing OnlyOneFileForAllSupplies later leaves MaxBodyRows as it is.
            if (!this.IsStarted)
            {
                if (this.exportTelematicFileParams.OnlyOneFileForAllSupplies)
                {
                    this.FixedRecords = 1;
                }
                this.MaxBodyRows = this.MaxBodyRows - this.FixedRecords;

                this.IsStarted = true;
            }

            // prepara i dati di testata
            this.AddNewRecordA();
        }

        /// <summary>
        /// Fine della procedura di esportazione
        /// </summary>
        private void EndSupply()
        {
            // OnEndFile adds the Z record through the override below before AddFile hands the part
            // to the base; renumbering runs last because UpdateSendingNumber reads TelematicFiles.
            OnEndFile();
            this.AddFile();
            if (this.IsSplittedFile )
            {
                // After a split in single-file mode, UpdateSendingProgr stamps the next
                // SendingProtocol on the last file in TelematicFiles.
                if (this.exportTelematicFileParams.OnlyOneFileForAllSupplies)
                {
                    this.UpdateSendingProgr();
                }
                this.IsSplittedFile = false;
            }
            this.UpdateSendingNumber();


        }

        private void UpdateSendingNumber()
        {
            if (!this.exportTelematicFileParams.OnlyOneFileForAllSupplies)
            {
                // Runs only after a split: the final A joins the earlier ones and all are numbered
                // in order, so with two earlier parts the three A records get SendingProgr 1, 2, 3
                // and TotalSending 3. An unsplit supply keeps the 1 of 1 set by PopulateFromHead.
                if (this.SplittedSupplies.Count > 0)
                {
                    this.SplittedSupplies.Add(fileRecA);

                    // aggiorna il totale progressivo per ogni splitted file
                    int nProg = 0;
                    foreach (C3FileRecA fileRecA1 in this.SplittedSupplies)
                    {
                        nProg++;

                        fileRecA1.SendingProgr.Value = nProg;
                        fileRecA1.TotalSending.Value = this.SplittedSupplies.Count;
                    }
                }
                // Z records are renumbered the same way, so each part's head and tail carry
                // matching progressives.
                if (this.SplittedSuppliesZ.Count > 0)
                {
                    this.SplittedSuppliesZ.Add(this.fileRecZ);

                    // aggiorna il totale progressivo per ogni splitted file
                    int nProg = 0;
                    foreach (C3FileRecZ fileRecZ in this.SplittedSuppliesZ)
                    {
                        nProg++;

                        fileRecZ.SendingProgr.Value = nProg;
                        fileRecZ.TotalSending.Value = this.SplittedSuppliesZ.Count;
                    }
                }
            }
            else if (this.TelematicFiles.Count > 1)
            {
                // Walks the files from the last one back, taking the total from the last file's
                // progressive and writing it into the A (first record) and Z (last record) of each
                // file whose progressives are non-zero.
                AlrilixInt totalSending = 0;

                List<TelematicFile> telematicFileValues = new List<TelematicFile>(this.TelematicFiles.Values);

                for (int i = telematicFileValues.Count - 1; i >= 0; i--)
                {
                    if (totalSending == 0)
                    {
                        totalSending = ((C3FileRecA)telematicFileValues[i][0]).SendingProgr.Value;
                    }  
                    // A file whose A or Z progressive is 0 is left alone and clears totalSending,
                    // so the next file back starts a new total from its own progressive.
                    if (((C3FileRecA)telematicFileValues[i][0]).SendingProgr.Value != 0 && ((C3FileRecZ)telematicFileValues[i][telematicFileValues[i].Count-1]).SendingProgr.Value != 0)
                        {
                            ((C3FileRecA)telematicFileValues[i][0]).TotalSending.Value =
                                totalSending;

                            ((C3FileRecZ)telematicFileValues[i][telematicFileValues[i].Count-1]).TotalSending.Value =
                                totalSending;

                    }
                    else
                    {
                        totalSending = 0;
                    }
                    // Reaching progressive 1 ends the scan: i becomes 0 and the loop's decrement
                    // exits. With progressives 1, 1, 2, 3 the last three files get TotalSending 3
                    // and the first file is untouched.
                    if (((C3FileRecA)telematicFileValues[i][0]).SendingProgr.Value == 1 && i >0)
                    {
                        i = 0;
                    }
                    
                }

                // Resetting to 0 lets the next run of split parts count from 1, since
                // UpdateSendingProgr increments before use.
                this.SendingProtocol = 0;
            }
        }

        /// <summary>
        /// Takes the last file in TelematicFiles.Values and stamps the incremented SendingProtocol
        /// on its first record as A and its last record as Z; at least one file must exist and
        /// those positions must hold C3FileRecA and C3FileRecZ, or the casts throw.
        /// </summary>
        private void UpdateSendingProgr()
        {
            // aumento il numero di invio
            this.SendingProtocol += 1;

            TelematicFile fileC3 = null;
            foreach (TelematicFile tmpFileC3 in this.TelematicFiles.Values)
            {
                fileC3 = tmpFileC3;
                // succede se cè uno Split onlyOneFile, e nel secondo file devo impostare i progressivi corretti
            }

            ((C3FileRecA)fileC3[0]).SendingProgr.Value = this.SendingProtocol;
            ((C3FileRecZ)fileC3[fileC3.Count-1]).SendingProgr.Value = this.SendingProtocol;
            
        }

        /// <summary>
        /// Called by the base when it starts a new part. A part that already holds records has its
        /// A and Z queued for renumbering, and a fresh A is then added so the new part opens with
        /// the same head data.
        /// </summary>
        protected override void OnSplittedFile()
        {
            base.OnSplittedFile();
            this.IsSplittedFile = true;
            if (this.BodyRecordCount > 0)
            {
                this.SplittedSupplies.Add(fileRecA);
                this.SplittedSuppliesZ.Add(fileRecZ);
            }

            if (this.exportTelematicFileParams.OnlyOneFileForAllSupplies)
            {
                // aumento il numero di invio
                this.UpdateSendingProgr();
            }
            // nuovo record di testa
            this.AddNewRecordA();
        }

        protected override void OnEndFile()
        {

            base.OnEndFile();
            // Every part closes with a Z filled from the same head as its A.
            this.AddRecordZ();
        }

        private void AddNewRecordA()
        {
            this.fileRecA = new BelriVel.eFiscali.TelematicC3File.C3FileRecA();
            this.PopulateFromHead(this.fileRecA);
            // In single-file mode A records sit in the body between other supplies and count
            // toward BodyRecordCount; otherwise the record becomes the file head and is not
            // counted.
            if (this.exportTelematicFileParams.OnlyOneFileForAllSupplies)
            {
                base.AddBodyHeadOrTail(fileRecA);
                this.BodyRecordCount++;

            }
            else
                base.AddHead(fileRecA);
        }

        private void AddRecordZ()
        {
            this.fileRecZ = new BelriVel.eFiscali.TelematicC3File.C3FileRecZ();
            this.PopulateFromHead(this.fileRecZ);
            // Z records follow the same placement rule as A records: body and counted in
            // single-file mode, file tail otherwise.
            if (this.exportTelematicFileParams.OnlyOneFileForAllSupplies)
            {
                base.AddBodyHeadOrTail(fileRecZ);
                this.BodyRecordCount++;

            }
            else
                base.AddTail(fileRecZ);
        }

        /// <summary>
        /// Also receives Z records, so head and tail carry identical identification, year and
        /// progressive fields.
        /// </summary>
        private void PopulateFromHead(C3FileRecA fieldRecA)
        {
            fieldRecA.SendingType.Value = (int)this.fileDataHead.SendingType;
            // Protocol data go only into cancellation and replacement sendings. The protocol is
            // left-padded with zeros to the field's MaxLength, so a MaxLength of 5 turns "42" into
            // "00042" and null or empty gives all zeros; a document number that is not an integer
            // is left unset.
            if (this.fileDataHead.SendingType == SendingType.Annullamento ||
                    this.fileDataHead.SendingType == SendingType.Invio_sostitutivo)
            {
                int docNum;

                fieldRecA.SendingProtocol.Value = (string.IsNullOrEmpty(fileDataHead.ProtocolNumber) ?
                                                       string.Empty : this.fileDataHead.ProtocolNumber).PadLeft(
                                                       fieldRecA.SendingProtocol.MaxLength, '0');
                    
                if (int.TryParse(this.fileDataHead.ProtocolDocNumber, out docNum))
                    fieldRecA.ProtocolDocNumber.Value = int.Parse(this.fileDataHead.ProtocolDocNumber);
            }

            // set head fields from head c3 
            fieldRecA.ObligatedSubjectFiscalCode.Value = this.fileDataHead.FiscalCode;
            fieldRecA.ObligatedSubjectVATCode.Value = this.fileDataHead.VATRegNo;
            
            
            // A company name selects the company fields; without one the subject is a person, and
            // a BirthSex other than Female or Male leaves the sex field unset.
            if (!string.IsNullOrEmpty(this.fileDataHead.CompanyName))
            {
                fieldRecA.CompanyName.Value = this.fileDataHead.CompanyName;

                fieldRecA.FiscalAddressCity.Value = this.fileDataHead.FiscalAddressCity;
                fieldRecA.FiscalAddressProvince.Value = this.fileDataHead.FiscalAddressProvince;
            }
            else
            {
                fieldRecA.FamilyName.Value = this.fileDataHead.FamilyName;
                fieldRecA.FirstName.Value = this.fileDataHead.FirstName;

                if (this.fileDataHead.BirthSex == BirthSex.Female)
                    fieldRecA.BirthSex.Value = "F";
                else if (this.fileDataHead.BirthSex == BirthSex.Male)
                    fieldRecA.BirthSex.Value = "M";

                fieldRecA.BirthDate.Value = this.fileDataHead.BirthDate;
                fieldRecA.BirthCity.Value = this.fileDataHead.BirthCity;
                fieldRecA.BirthProvince.Value = this.fileDataHead.BirthProvince;
            }

            fieldRecA.Year.Value = this.fileDataHead.ReferenceYear;
            fieldRecA.CorporateCommunication.Value = (this.fileDataHead.CorporateCommunication.IsTrue ? "1" : "0");
            // 1 of 1 by default; UpdateSendingNumber and UpdateSendingProgr overwrite these when
            // output is split.
            fieldRecA.SendingProgr.Value = 1;
            fieldRecA.TotalSending.Value = 1;

            // Intermediary fields are written unless the service is Fisconline, and the CAF number
            // and commitment fields only when an intermediary fiscal code is present.
            if (SendingServiceType != SendingServiceType.Fisconline)
            {
                fieldRecA.IntermediaryFiscalCode.Value = this.fileDataHead.IntermediaryFiscalCode;
                if (!String.IsNullOrEmpty(this.fileDataHead.IntermediaryFiscalCode))
                {
                    // se il soggetto intermediario ha un codice fiscale presente nel file
                    // allora devono essere abilitate anche le altre proprietà
                    fieldRecA.CAFNumber.Value = this.fileDataHead.CAFNumber;
                    fieldRecA.CommitmentType.Value = (int)fileDataHead.CommitmentType.Value;
                    fieldRecA.CommitmentDate.Value = this.fileDataHead.CommitmentDate;
                }
            }
        }

        /// <summary>
        /// Aggiunge tutti i record senza impostare la corrispondenza degli NVC con i VC
        /// </summary>
        /// <param name="rows"></param>
        private void AddAllRecord(C3FileDataNVCRowss rows)
        {
            // per ogni riga di DN VC
            foreach (C3FileDataNVCRows c3FileDataNVCRows in rows)
            {
                // Each NVC row becomes one B record carrying fiscal code, date, payment type and
                // total.
                C3FileRecB fileRecB = new C3FileRecB();
                fileRecB.FiscalCode.Value = c3FileDataNVCRows.FiscalCode;
                fileRecB.OperationDate.Value = c3FileDataNVCRows.OperationDate;
                fileRecB.PaymentType.Value = (int)c3FileDataNVCRows.PaymentType;
                fileRecB.TotalAmount.Value = c3FileDataNVCRows.TotalAmount;

                base.AddBody(fileRecB);
                this.BodyRecordCount++;
                // Reports a constant 1 of 1 per row rather than a running total.
                this.DoProgressChanged(1, 1);
            }

        }

        private void AddAllRecord(C3FileDataVCRowss rows)
        {
            // per ogni riga di DN VC
            foreach (C3FileDataVCRows vcRow in (C3FileDataVCRowss)rows)
            {
                 // Each VC row becomes one C record, with the VAT registration number and invoice
                 // amounts.
                 C3FileRecC fileRecC = new C3FileRecC();
                fileRecC.VATCode.Value = vcRow.VATRegNo;
                fileRecC.OperationDate.Value = vcRow.OperationDate;
                fileRecC.InvoiceNumber.Value = vcRow.InvoiceNumber;
                fileRecC.PaymentType.Value = (int)vcRow.PaymentType;
                fileRecC.TaxableAmount.Value = vcRow.TaxableAmount;
                fileRecC.VATAmount.Value = vcRow.VATAmount;
                fileRecC.OperationType.Value = (int)vcRow.OperationType;

                base.AddBody(fileRecC);
                this.BodyRecordCount++;
                this.DoProgressChanged(1, 1);
            }
        }

        private void AddAllRecord(C3FileDataNFCRowss rows)
        {
            // per ogni riga di DN VC
            foreach (C3FileDataNFCRows nfcRow in (C3FileDataNFCRowss)rows)
            {
                C3FileRecD fileRecD = new C3FileRecD();

                // Rows without a company name fill the person fields, others the company and
                // fiscal address fields; the if/else never sets both groups from one row.
                if (string.IsNullOrEmpty(nfcRow.CompanyName))
                {
                    fileRecD.FamilyName.Value = nfcRow.FamilyName;
                    fileRecD.FirstName.Value = nfcRow.FirstName;
                    fileRecD.BirthDate.Value = nfcRow.BirthDate;
                    fileRecD.BirthCity.Value = nfcRow.BirthCity;
                    fileRecD.BirthProvince.Value = nfcRow.BirthProvince;
                    fileRecD.ForeignStateCode.Value = nfcRow.ForeignStateCode;

                }
                else
                {
                    fileRecD.CompanyName.Value = nfcRow.CompanyName;
                    fileRecD.FiscalAddressCity.Value = nfcRow.FiscalAddressCity;
                    fileRecD.ForeignStateCode2.Value = nfcRow.ForeignStateCode2;
                    fileRecD.FiscalAddress.Value = nfcRow.FiscalAddress;
                }

                fileRecD.OperationDate.Value = nfcRow.OperationDate;
                fileRecD.InvoiceNumber.Value = nfcRow.InvoiceNumber;
                fileRecD.PaymentType.Value = (int)nfcRow.PaymentType;
                fileRecD.TaxableAmount.Value = nfcRow.TaxableAmount;
                fileRecD.VATAmount.Value = nfcRow.VATAmount;

                fileRecD.OperationType.Value = (int)nfcRow.OperationType;

                base.AddBody(fileRecD);
                this.BodyRecordCount++;
            }
        }

        /// <summary>
        /// Aggiunge tutti i record di C3FileDataVCVN
        /// </summary>
        /// <param name="rows"></param>
        private void AddAllRecord(C3FileDataVCVNRowss rows)
        {
            // per ogni riga di DN VC
            foreach (C3FileDataVCVNRows c3FileDataVCVNRows in (C3FileDataVCVNRowss)rows)
            {
                // Each VCVN row becomes one E record describing a variation note and the invoice
                // it rectifies.
                C3FileRecE fileRecE = new C3FileRecE();
                fileRecE.VATCode.Value = c3FileDataVCVNRows.VATRegNo;
                fileRecE.FiscalCode.Value = c3FileDataVCVNRows.FiscalCode;
                fileRecE.OperationDate.Value = c3FileDataVCVNRows.OperationDate;
                fileRecE.VariationNoteNumber.Value = c3FileDataVCVNRows.VariationNoteNumber;
                fileRecE.VariationNoteTaxableAmount.Value = c3FileDataVCVNRows.VariationNoteTaxableAmount;
                fileRecE.VariationNoteVATAmount.Value = c3FileDataVCVNRows.VariationNoteVATAmount;
                fileRecE.InvoiceRectifiedDate.Value = c3FileDataVCVNRows.InvoiceRectifiedDate;
                fileRecE.InvoiceRectifiedNumber.Value = c3FileDataVCVNRows.InvoiceRectifiedNumber;
                // A missing credit/debit indicator defaults to "C"; only a value other than
                // Credito gives "D". The VAT indicator below follows the same rule.
                if (!c3FileDataVCVNRows.CreditDebitTaxableVar.HasValue)
                    fileRecE.CreditDebitTaxableVar.Value = "C";
                else if (c3FileDataVCVNRows.CreditDebitTaxableVar == CreditDebitTaxableVar.Credito)
                    fileRecE.CreditDebitTaxableVar.Value = "C";
                else
                    fileRecE.CreditDebitTaxableVar.Value = "D";
                if (!c3FileDataVCVNRows.CreditDebitVATVar.HasValue)
                    fileRecE.CreditDebitVATVar.Value = "C";
                else if (c3FileDataVCVNRows.CreditDebitVATVar == CreditDebitVATVar.Credito)
                    fileRecE.CreditDebitVATVar.Value = "C";
                else
                    fileRecE.CreditDebitVATVar.Value = "D";

                base.AddBody(fileRecE);

                this.BodyRecordCount++;
            }
        }

        /// <summary>
        /// Aggiunge tutti i record di C3FileDataNFCVN
        /// </summary>
        /// <param name="rows"></param>
        private void AddAllRecord(C3FileDataNFCVNRowss rows)
        {
            // per ogni riga di DN VC
            foreach (C3FileDataNFCVNRows nfcvnRow in (C3FileDataNFCVNRowss)rows)
            {
                C3FileRecF fileRecF = new C3FileRecF();

                // As with D records, a company name chooses between company and person fields; the
                // credit/debit indicators below default to "C" exactly as in E records.
                if (string.IsNullOrEmpty(nfcvnRow.CompanyName))
                {
                    fileRecF.FamilyName.Value = nfcvnRow.FamilyName;
                    fileRecF.FirstName.Value = nfcvnRow.FirstName;
                    fileRecF.BirthDate.Value = nfcvnRow.BirthDate;
                    fileRecF.BirthCity.Value = nfcvnRow.BirthCity;
                    fileRecF.BirthProvince.Value = nfcvnRow.BirthProvince;
                    fileRecF.ForeignStateCode.Value = (nfcvnRow.ForeignStateCode);
                }
                else
                {
                    fileRecF.CompanyName.Value = (nfcvnRow.CompanyName);
                    fileRecF.FiscalAddressCity.Value = (nfcvnRow.FiscalAddressCity);
                    fileRecF.ForeignStateCode2.Value = (nfcvnRow.ForeignStateCode2);
                    fileRecF.FiscalAddress.Value = (nfcvnRow.FiscalAddress);
                }

                fileRecF.OperationDate.Value = nfcvnRow.OperationDate;
                fileRecF.VariationNoteNumber.Value = nfcvnRow.VariationNoteNumber;
                fileRecF.VariationNoteTaxableAmount.Value = nfcvnRow.VariationNoteTaxableAmount;
                fileRecF.VariationNoteVATAmount.Value = nfcvnRow.VariationNoteVATAmount;
                fileRecF.InvoiceRectifiedDate.Value = nfcvnRow.InvoiceRectifiedDate;
                fileRecF.InvoiceRectifiedNumber.Value = nfcvnRow.InvoiceRectifiedNumber;

                // gestisco credito/debito
                if (!nfcvnRow.CreditDebitTaxableVar.HasValue)
                    fileRecF.CreditDebitTaxableVar.Value = "C";
                else if (nfcvnRow.CreditDebitTaxableVar == CreditDebitTaxableVar.Credito)
                    fileRecF.CreditDebitTaxableVar.Value = "C";
                else
                    fileRecF.CreditDebitTaxableVar.Value = "D";
                if (!nfcvnRow.CreditDebitVATVar.HasValue)
                    fileRecF.CreditDebitVATVar.Value = "C";
                else if (nfcvnRow.CreditDebitVATVar == CreditDebitVATVar.Credito)
                    fileRecF.CreditDebitVATVar.Value = "C";
                else
                    fileRecF.CreditDebitVATVar.Value = "D";

                base.AddBody(fileRecF);
                this.BodyRecordCount++;
            }
        }

        /// <summary>
        /// Reads an existing C3 file and returns one entry per head record, throwing
        /// NotValidTelematicVatFileException when the identity check fails. Progress advances by
        /// the fixed length of each record read against the size from GetMaxFilesLength; record
        /// types not listed in the switch add nothing.
        /// </summary>
        public List<CompanyOfTelematicFile> GetCompaniesOfTelematicFile(string file)
        {
            // convalido il file
            C3FileCommunicationBS fileManager = new C3FileCommunicationBS();
            ImportTelematicFileParams importFileParams = new ImportTelematicFileParams();
            List<CompanyOfTelematicFile> companies = null;
            importFileParams.AddTelematicFile(file);
            // Identity check with the arguments shown; when it fails no record is read.
            if (TelematicFileStream.CheckIdentityCode(file, HeaderRec.RecordLength, "ART21", 2, 5))
            {
                int maxLength = fileManager.GetMaxFilesLength(importFileParams.TelematicFiles);

                // imposta il progess bar
                int progressBarValue = 0;
                this.DoProgressChanged(maxLength, progressBarValue);

                companies = new List<CompanyOfTelematicFile>();

                // apro il file
                C3FileRecType recType;
                byte[] recBuffer;

                CompanyOfTelematicFile companyOfTelematicFile = new CompanyOfTelematicFile();

                HeaderRec headRecord = new HeaderRec();
                System.Text.ASCIIEncoding encoding;
                try
                {
                    headRecord.Open(file, FileAccess.Read, out encoding);

                    while (headRecord.MoveNext(out recBuffer, out recType))
                    {
                        if (headRecord.RecType == C3FileRecType.Head)
                        {
                            headRecord.Fill(ref recBuffer, encoding);
                            companyOfTelematicFile.Description = headRecord.CompanyName.Value;

                            // Persons have no company name, so the description becomes first name,
                            // a space and family name.
                            if (string.IsNullOrEmpty(companyOfTelematicFile.Description))
                            {
                                companyOfTelematicFile.Description = headRecord.FirstName.Value;
                                companyOfTelematicFile.Description += " " + headRecord.FamilyName.Value;
                            }

                            companyOfTelematicFile.FiscalCode = headRecord.ObligatedSubjectFiscalCode.Value;
                            companyOfTelematicFile.VatRegNumber = headRecord.ObligatedSubjectVATCode.Value;
                            companyOfTelematicFile.VatYear = headRecord.Year.Value;

                            companies.Add(companyOfTelematicFile);

                            progressBarValue += HeaderRec.RecordLength;
                        }
                        else
                        {
                            switch (recType)
                            {
                                case C3FileRecType.EndCompany:
                                    progressBarValue += HeaderRec.RecordLength;
                                    break;

                                case C3FileRecType.NFC:

                                    progressBarValue += NFCRec.RecordLength;
                                    break;
                                case C3FileRecType.NFCVN:

                                    progressBarValue += NFCVNRec.RecordLength;
                                    break;
                                case C3FileRecType.NVC:

                                    progressBarValue += NVCRec.RecordLength;
                                    break;
                                case C3FileRecType.VC:

                                    progressBarValue += VCRec.RecordLength;
                                    break;
                                case C3FileRecType.VCVN:

                                    progressBarValue += VCVNRec.RecordLength;
                                    break;
                            }
                        }

                        this.DoProgressChanged(maxLength, progressBarValue);
                    }
                    headRecord.Close();
                }
                catch (Exception)
                {
                    // The file is closed on failure as well, then the exception is rethrown
                    // unchanged.
                    headRecord.Close();
                    throw;
                }
            }
            else
            {
                NotValidTelematicVatFileException ex = new NotValidTelematicVatFileException(file);
                throw ex;
            }

            return companies;

        }

        #region Progress Event
        /// <summary>
        /// Declared new so this class raises its own event; DoProgressChanged copies the handler to
        /// a local first, so it cannot turn null between the check and the call.
        /// </summary>
        public new event ProgressElaborationEventHandler ProgressChanged;
        protected void DoProgressChanged(int maximum, int value)
        {
            ProgressElaborationEventHandler progressChanged = ProgressChanged;
            if (progressChanged != null) progressChanged(new ProgressElaborationArgs(maximum, value));
        }
        #endregion
    }
}
