/*
 * Handles operations on telematic supply files and on the supplies imported from them. It can
 * write a protocol number into existing files, import files record by record into supply objects,
 * and assign a new intermediary to stored supplies. Both file methods check each file's identity
 * code and VAT year against the requested year, add every outcome or failure to the
 * ReportResultManager, and raise DoProgressChanged as they go. The import walks the files in the
 * given order and keeps state across them, so a supply split over several files is built in one
 * business object and saved only when its last file's closing record is read. Two private helpers
 * read ATECO 2007 codes for a company and year, and throw when no VAT code links exist for a year.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;

using BelriVel.eFiscali.TelematicC3File;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class C3FileCommunicationBS : BusinessObject<C3FileCommunicationDL, C3FileCommunicationDataSet, C3FileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, BelriVel.eFiscali.Elaboration.IProgressElaborationEvent
    {
        # region Metodi pubblici

        /// <summary>
        /// Gestione file telematici di annullamento/sostituzione    
        /// </summary>
        /// <param name="manageTelematicFileParams">Parametri di gestione dei file telematici</param>
        /// <param name="repResMgr"></param>
        public void ManageTelematicFile(ManageTelematicFileParams manageTelematicFileParams, ReportResultManager repResMgr)
        {
            // Files are handled one at a time. Only a file that passes the identity, sending-type
            // and single-files checks and the year check is rewritten; every other outcome adds a
            // message to repResMgr and moves on to the next file.
            AlrilixInt vatYear = manageTelematicFileParams.VatYear;
            ReadOnlyCollection<TelematicFileItem> ls_telematicFileName = manageTelematicFileParams.TelematicFiles;

            HeaderRec oHeaderS = new HeaderRec();

            C3FileCommunicationBS oC3FileCommunicationBS = (C3FileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName,
                ConnectionInstance,
                InfoSystemInstance);

                // Progress here is counted in files. maxValue is the number of selected files, and
                // currentValue rises by one only when a file is rewritten, so a rejected file
                // leaves the bar where it was.
                int maxValue = ls_telematicFileName.Count;
                int currentValue = 0;

                DoProgressChanged(maxValue, currentValue);

            if (ls_telematicFileName.Count > 0)
            {

                foreach (TelematicFileItem telematicFileName in ls_telematicFileName)
                {
                     // A failure on one file is caught below and logged with the file name and the
                     // exception, and the loop goes on with the next file.
                     try
                    {

                        // Controllo identificativo file telematico
                        if(TelematicFileStream.CheckIdentityCode(telematicFileName.FileName, HeaderRec.RecordLength, "ART21", 2, 5))
                        {
                           
                            // Controllo invio su un unico file
                            if(TelematicFileStream.CheckSendingTypeForManipolation(telematicFileName.FileName, HeaderRec.RecordLength, 9, 1))
                            {                                
                              
                                 // Controllo invio su un solo file                                                                
                                 if(TelematicFileStream.CheckSingleFilesForManipolation(telematicFileName.FileName, HeaderRec.RecordLength, 33, 16))
                                 {
                                
                                     // Controllo Anno
                                    AlrilixInt telematicFileVatYear = GetVatYearOfTelematicFile(telematicFileName.FileName, vatYear);
                              
                                    // The year read from the file must equal the requested year
                                    // exactly; otherwise the message carries both years.
                                    if (telematicFileVatYear == vatYear)
                                    {
                                        // A null or empty protocol number leaves the file
                                        // untouched and reports NotValidProtocolNumberMessage.
                                        if (!string.IsNullOrEmpty(telematicFileName.ProtocolNumber))
                                        {
                                            // FileMode.Open requires the file to exist already.
                                            // The same stream serves both writes, which overwrite
                                            // bytes in place without changing the file length.
                                            FileStream fsManage = new FileStream(telematicFileName.FileName, FileMode.Open);

                                            // The first copy goes at byte offset 9, inside the
                                            // first record. PadLeft(17, '0') fills from the left
                                            // with zeros, so "1234" becomes thirteen zeros
                                            // followed by 1234. A value longer than 17 characters
                                            // is not cut and covers more than 17 bytes.
                                            fsManage.Seek(9, SeekOrigin.Begin);
                                            StreamWriter swManage = new StreamWriter(fsManage);
                                            swManage.Write(telematicFileName.ProtocolNumber.PadLeft(17, '0'));
                                            // The writer is only flushed, not closed, because
                                            // closing a StreamWriter also closes the FileStream it
                                            // wraps, and that stream is still needed for the
                                            // second write.
                                            swManage.Flush();

                                            // With R as HeaderRec.RecordLength, the offset is
                                            // Length - (R - 10 + 1) = Length - R + 9. The second
                                            // copy therefore lands at byte 9 of the last R bytes,
                                            // the same position inside the closing record as the
                                            // first copy in the opening one. For example, a file
                                            // of 3R bytes is written at 2R + 9.
                                            fsManage.Seek(fsManage.Length - (HeaderRec.RecordLength - 10 + 1), SeekOrigin.Begin);
                                            swManage = new StreamWriter(fsManage);
                                            swManage.Write(telematicFileName.ProtocolNumber.PadLeft(17, '0'));
                                            swManage.Flush();

                                            // Closing the writer closes fsManage as well, so the
                                            // following fsManage.Close() finds the stream already
                                            // closed.
                                            swManage.Close();
                                            fsManage.Close();

                                            currentValue = currentValue + 1;

                                            DoProgressChanged(maxValue, currentValue);

                                            // Success is logged only after both copies have been
                                            // flushed and the stream closed.
                                            repResMgr.Add(new TelematicSupplyManageSucceededLog(telematicFileName.FileName));
                                        }
                                        else
                                        {
                                            DoProgressChanged(maxValue, currentValue);
                                            repResMgr.Add(new NotValidProtocolNumberMessage(telematicFileName.FileName));
                                        }
                                    }
                                    else
                                    {
                                        DoProgressChanged(maxValue, currentValue);
                                        repResMgr.Add(new NotValidTelematicFileYearMessage(telematicFileName.FileName, telematicFileVatYear, vatYear));
                                    }
                                        
                                 }
                                 else
                                 {
                                        // When the single-files check fails, the message asks for
                                        // a file that belongs to a sending split over several
                                        // files.
                                        DoProgressChanged(maxValue, currentValue);
                                        repResMgr.Add(new NotValidTelematicFileMessage(telematicFileName.FileName, "Selezionare un file relativo ad invio su più files"));                                        
                                 }
                                    
                            }
                            else
                            {
                                // When the sending-type check fails, the message asks for a
                                // cancellation or replacement file.
                                DoProgressChanged(maxValue, currentValue);
                                repResMgr.Add(new NotValidTelematicFileMessage(telematicFileName.FileName, "Selezionare un file di tipo Annullamento o Sostituzione"));
                            }


                            
                        }
                        else
                        {
                            // A wrong identity code is reported as the file not being of the
                            // "Comunicazione 3000 euro" type.
                            DoProgressChanged(maxValue, currentValue);
                            repResMgr.Add(new NotValidTypeTelematicFileMessage(telematicFileName.FileName, "Comunicazione 3000 euro"));
                        }

                    }
                    catch (Exception ex)
                    {
                        // Both the failure log and the exception itself are added, so the report
                        // shows which file failed and why.
                        repResMgr.Add(new TelematicSupplyManageFaileddLog(telematicFileName.FileName));
                        repResMgr.Add(ex);
                        oHeaderS.Close();
                    }
                }
            }
            else
            {
                // With no files selected, progress is reported as 0 of 0 and a single
                // NoSuppliesSelectedMessage is added.
                DoProgressChanged(maxValue, currentValue);
                repResMgr.Add(new NoSuppliesSelectedMessage());
            }
        }

        /// <summary>
        /// Importazione dei file telematici
        /// </summary>
        /// <param name="importTelematicFileParams">Parametri di importazione dei file telematici</param>
        /// <param name="repResMgr">Messages manager</param>
        public void ImportTelematicFile(ImportTelematicFileParams importTelematicFileParams, ReportResultManager repResMgr)
        {
            AlrilixInt vatYear = importTelematicFileParams.VatYear;

            //Oggetti fisici rappresentanti i tipi possibili di record
            HeaderRec oHeaderS = new HeaderRec();
            // There is one reusable instance per detail record type. Each is refilled from the
            // line buffer for every matching record and closed after each file.
            NVCRec oNvcRecS = new NVCRec();
            VCRec oVcRecS = new VCRec();
            NFCRec oNfcRecS = new NFCRec();
            VCVNRec oVCVNRecS = new VCVNRec();
            NFCVNRec oNFCVNRecS = new NFCVNRec();

            // This single object accumulates the supply being imported. A header with sending
            // number 1 or less starts a new supply in it, later files of that supply add rows to
            // it, and SaveAndNew writes it out.
            C3FileCommunicationBS oC3FileCommunicationBS = (C3FileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName,
                ConnectionInstance,
                InfoSystemInstance);

            // Automatic field decoding and field and row validation are off for the whole import,
            // so values from the file are set as read.
            oC3FileCommunicationBS.AutoDecodField = false;
            oC3FileCommunicationBS.AutoValidateField = false;
            oC3FileCommunicationBS.AutoValidateRow = false;

            // Import progress is measured in bytes: maxValue is the sum of the file lengths, and
            // each record read adds its record length to currentValue.
            int maxValue = GetMaxFilesLength(importTelematicFileParams.TelematicFiles);
            int currentValue = 0;

            // This state is shared across files. saved tells whether the last closing record
            // completed a supply, and readVed whether any file has been read through.
            // previousFileName and previousSendingNumber describe the last file read.
            // supplyStartedFileName holds the 260 characters from offset 1 of the header that
            // opened the current supply and links later files to it.
            bool saved = false;
            bool readVed = false;
            string previousFileName = string.Empty;
            string supplyStartedFileName = string.Empty;
            int previousSendingNumber = 0;

            DoProgressChanged(maxValue, currentValue);

            if (importTelematicFileParams.TelematicFiles.Count > 0)
            {

                foreach (string currentTelematicFileName in importTelematicFileParams.TelematicFiles)
                {
                    try
                    {
                        // Controllo identificativo file telematico
                        if(TelematicFileStream.CheckIdentityCode(currentTelematicFileName, HeaderRec.RecordLength, "ART21", 2, 5))
                        {
                            AlrilixInt telematicFileVatYear = GetVatYearOfTelematicFile(currentTelematicFileName, vatYear);

                            if (telematicFileVatYear == vatYear)
                            {
                                ASCIIEncoding ascii;
                                // Open also returns the ASCII encoding used for every substring
                                // taken from the buffers. A file that cannot be opened is skipped
                                // with no message and leaves the shared state unchanged.
                                if (oHeaderS.Open(currentTelematicFileName, FileAccess.Read, out ascii))
                                {
                                    byte[] lineBufferS;
                                    C3FileRecType recType;
                                    bool notConsecutiveFile = false;
                                    // MoveNext yields one raw record and its type on each pass. A
                                    // record type not listed in the switch adds nothing to
                                    // currentValue.
                                    while (oHeaderS.MoveNext(out lineBufferS, out recType))
                                    {
                                        switch (recType)
                                        {
                                            case C3FileRecType.Header:
                                                oHeaderS.Fill(ref lineBufferS, ascii);

                                               

                                                // These checks run only when a new file follows an
                                                // earlier one. For example, if the previous file
                                                // belonged to supply A that was not saved and this
                                                // header shows supply B, the previous file is
                                                // reported as an incomplete selection.
                                                if (!(string.IsNullOrEmpty(previousFileName)) && previousFileName != currentTelematicFileName)
                                                {
                                                    if (readVed && supplyStartedFileName != ascii.GetString(lineBufferS, 1, 260) && !saved)
                                                        repResMgr.Add(new NotValidTelematicFileMessage(previousFileName, "Non sono stati selezionati tutti i file della fornitura"));

                                                    // Within one supply the sending numbers must run on
                                                    // without gaps, so after file 2 only file 3 is
                                                    // accepted. The break below leaves only the switch;
                                                    // notConsecutiveFile then stops the while loop, so
                                                    // the rest of this file is not read.
                                                    if (readVed && supplyStartedFileName == ascii.GetString(lineBufferS, 1, 260) && previousSendingNumber + 1 != oHeaderS.SendingNumber.Value)
                                                    {
                                                        repResMgr.Add(new NotValidTelematicFileMessage(currentTelematicFileName, "Il file non è consecutivo al file precedente"));
                                                        notConsecutiveFile = true;
                                                        break;
                                                    }

                                                }                                                

                                                // A sending number of 1 or less marks the first file
                                                // of a supply, so New() starts a fresh supply. After
                                                // New(), the company is looked up again only when
                                                // the object's VATRegNo or FiscalCode differs from
                                                // the trimmed 11 characters at offset 48 or the 16
                                                // at offset 269. Higher numbers continue the supply
                                                // already held by the object.
                                                if (oHeaderS.SendingNumber.Value <= 1)
                                                {
                                                    oC3FileCommunicationBS.New();
                                                    //Caricamento del codice azienda
                                                    // Verifico il codice azienda se è stato già recuperato in precedenza non recupero nuovamente
                                                    if (oC3FileCommunicationBS.VATRegNo != ascii.GetString(lineBufferS, 48, 11).TrimEnd() || oC3FileCommunicationBS.FiscalCode != ascii.GetString(lineBufferS, 269, 16).TrimEnd())
                                                    {
                                                        CompanyBS oCompanyBS = Factory.CreateInstance<CompanyBS>(ConnectionInstance, null, ConnectionInstance, InfoSystemInstance);

                                                        // The lookup first tries the 11 characters at offset
                                                        // 48 as a VAT registration number. Only if that
                                                        // returns nothing does it try the 16 characters at
                                                        // offset 32 as a fiscal code.
                                                        string companyCode = oCompanyBS.GetCompanyCodeByVATRegno(ascii.GetString(lineBufferS, 48, 11), vatYear);
                                                        if (string.IsNullOrEmpty(companyCode))
                                                            companyCode = oCompanyBS.GetCompanyCodeByFiscalCode(ascii.GetString(lineBufferS, 32, 16), vatYear);

                                                        if(!string.IsNullOrEmpty(companyCode))
                                                        {
                                                            // A found code is kept only if the company also
                                                            // exists for this VAT year. Otherwise, and when no
                                                            // code was found, the supply gets an empty company
                                                            // code.
                                                            CompanyKey companyKey = new CompanyKey();
                                                            companyKey.CompanyCode =  companyCode;
                                                            companyKey.VATYear = vatYear;

                                                            if (oCompanyBS.CheckExists(companyKey))
                                                                oC3FileCommunicationBS.SetCompanyCode(companyCode, true);
                                                            else
                                                                oC3FileCommunicationBS.SetEmptyCompanyCode();
                                                        }
                                                        else
                                                            oC3FileCommunicationBS.SetEmptyCompanyCode();
                                                    }

                                                    // Header subject data is added after the company
                                                    // code has been settled.
                                                    oC3FileCommunicationBS.AddSubjectCompany(oHeaderS);

                                                    // This key is what later headers and the closing
                                                    // record are matched against.
                                                    supplyStartedFileName = ascii.GetString(lineBufferS, 1, 260);

                                                }

                                                long tmp = oHeaderS.CurrentRecordNumber;

                                                // Every case adds its own record length to the byte
                                                // counter, whether or not the record was stored.
                                                currentValue = currentValue + HeaderRec.RecordLength;

                                                break;
                                            case C3FileRecType.NVC:
                                                // Detail rows are added only when the object already
                                                // holds a head row. Otherwise the record is skipped,
                                                // but its length still counts towards progress.
                                                if (oC3FileCommunicationBS.C3FileDataHeads.Count > 0)
                                                {
                                                    oNvcRecS.Fill(ref lineBufferS, ascii);
                                                    oC3FileCommunicationBS.AddRows(oNvcRecS);
                                                }
                                                currentValue = currentValue + NVCRec.RecordLength;

                                                break;
                                            case C3FileRecType.VC:
                                                if (oC3FileCommunicationBS.C3FileDataHeads.Count > 0)
                                                {
                                                    oVcRecS.Fill(ref lineBufferS, ascii);
                                                    oC3FileCommunicationBS.AddRows(oVcRecS);
                                                }
                                                currentValue = currentValue + VCRec.RecordLength;
                                                break;

                                            case C3FileRecType.NFC:
                                                if (oC3FileCommunicationBS.C3FileDataHeads.Count > 0)
                                                {
                                                    oNfcRecS.Fill(ref lineBufferS, ascii);
                                                    oC3FileCommunicationBS.AddRows(oNfcRecS);
                                                }
                                                currentValue = currentValue + NFCRec.RecordLength;
                                                break;
                                            case C3FileRecType.VCVN:
                                                if (oC3FileCommunicationBS.C3FileDataHeads.Count > 0)
                                                {
                                                    oVCVNRecS.Fill(ref lineBufferS, ascii);
                                                    oC3FileCommunicationBS.AddRows(oVCVNRecS);
                                                }
                                                currentValue = currentValue + VCVNRec.RecordLength;
                                                break;

                                            case C3FileRecType.NFCVN:
                                                if (oC3FileCommunicationBS.C3FileDataHeads.Count > 0)
                                                {
                                                    oNFCVNRecS.Fill(ref lineBufferS, ascii);
                                                    oC3FileCommunicationBS.AddRows(oNFCVNRecS);
                                                    
                                                }
                                                currentValue = currentValue + NFCVNRec.RecordLength;
                                                break;

                                            case C3FileRecType.EndCompany:
                                                // The supply is saved only on the closing record of
                                                // its last file: the sending number must equal the
                                                // sending total, and the closing record must carry
                                                // the same 260 characters from offset 1 as the
                                                // header that started the supply. For example, file
                                                // 3 of 3 saves, while the closing record of file 2
                                                // of 3 sets saved to false.
                                                if (oHeaderS.SendingNumber.Value == oHeaderS.SendingTotalNumber.Value && supplyStartedFileName == ascii.GetString(lineBufferS, 1, 260))
                                                {
                                                    // The saved supply is marked as imported.
                                                    oC3FileCommunicationBS.CreationType = VATFileCreationType.Importato;

                                                    // With OverwriteSupplies set,
                                                    // EraseImportedTelematicSupply is called with the
                                                    // year, fiscal code and VAT number of the supply
                                                    // just read, before that supply is saved.
                                                    if (importTelematicFileParams.OverwriteSupplies.IsTrue)
                                                    {
                                                        EraseImportedTelematicSupply(oC3FileCommunicationBS.VATYear, oC3FileCommunicationBS.FiscalCode, oC3FileCommunicationBS.VATRegNo);
                                                    }

                                                    // SaveAndNew writes the supply and leaves the object
                                                    // ready for the next one. The success log reads
                                                    // previouslySupplyProgr from the object after the
                                                    // save.
                                                    oC3FileCommunicationBS.SaveAndNew();
                                                    saved = true;

                                                    repResMgr.Add(new TelematicSupplyGenerationSucceededLog(oC3FileCommunicationBS.previouslySupplyProgr));
                                                }
                                                else
                                                {
                                                    saved = false;
                                                }

                                                break;
                                        }

                                        // This stops reading the current file after a
                                        // non-consecutive header; the state below is still updated
                                        // from this file.
                                        if (notConsecutiveFile)
                                            break;

                                        // Progress is raised once per record, after that record's
                                        // length has been added.
                                        DoProgressChanged(maxValue, currentValue);
                                    }

                                    // These values are set for every opened file, including one
                                    // stopped early, so the next header is compared against this
                                    // file's name and sending number.
                                    readVed = true;
                                    previousFileName = currentTelematicFileName;
                                    previousSendingNumber = oHeaderS.SendingNumber.Value;

                                    // The record objects and the header reader are closed after
                                    // each file so that the next file opens them afresh.
                                    oNvcRecS.Close();
                                    oVcRecS.Close();
                                    oNfcRecS.Close();
                                    oVCVNRecS.Close();
                                    oNFCVNRecS.Close();

                                    oHeaderS.Close();
                                }
                                else
                                {
                                    //File non valido o corrotto
                                    continue;
                                }
                            }
                            else
                            {
                                // A file from another VAT year ends the whole import through the
                                // break below, so the files after it are not read. The final
                                // incomplete-supply check still runs.
                                DoProgressChanged(maxValue, currentValue);
                                NotValidTelematicFileYearMessage oNotValidTelematicFileYearMessage = new NotValidTelematicFileYearMessage(currentTelematicFileName, telematicFileVatYear, vatYear);
                                repResMgr.Add(oNotValidTelematicFileYearMessage);

                                break;
                            }
                        }
                        else
                        {
                            // A file with the wrong identity code likewise ends the import for all
                            // following files.
                            DoProgressChanged(maxValue, currentValue);
                            NotValidTypeTelematicFileMessage notValidTypeTelematicFileMessage = new NotValidTypeTelematicFileMessage(currentTelematicFileName, "Comunicazione 3000 euro");
                            repResMgr.Add(notValidTypeTelematicFileMessage);
                            break;
                        }

                        
                    }
                    catch (Exception ex)
                    {
                        // An exception in one file is logged and the readers are closed, then the
                        // loop goes on to the next file. saved, readVed and the previous-file
                        // values keep what the last completed file set.
                        repResMgr.Add(ex);
                        oNvcRecS.Close();
                        oVcRecS.Close();
                        oNfcRecS.Close();
                        oVCVNRecS.Close();
                        oNFCVNRecS.Close();
                        oHeaderS.Close();
                    }

                } //foreach filenames

                // If any file was read but the last closing record did not complete a supply, the
                // last file read is reported as part of an incomplete selection.
                if (readVed && !saved)
                    repResMgr.Add(new NotValidTelematicFileMessage(previousFileName, "Non sono stati selezionati tutti i file della fornitura"));
            }
            else
            {
                DoProgressChanged(maxValue, currentValue);
                repResMgr.Add(new NoSuppliesSelectedMessage());
            }
        }

        /// <summary>
        /// Restituisco la somma delle dimensioni dei files in Byte
        /// </summary>
        /// <param name="readOnlyCollection">Elenco dei files telematici</param>
        /// <returns>Massimo valore barra di avanzamento</returns>
        public int GetMaxFilesLength(ReadOnlyCollection<string> readOnlyCollection)
        {
            // Sums the lengths returned by TelematicFileStream.GetMaxFileLength for each file,
            // giving ImportTelematicFile its progress maximum. An empty list gives 0.
            int maxFilesLength = 0;

            foreach (string fileName in readOnlyCollection)
                maxFilesLength = maxFilesLength + TelematicFileStream.GetMaxFileLength(fileName, HeaderRec.RecordLength);

            return maxFilesLength;
        }

        /// <summary>
        /// Cambiamento intermediario di tutte le forniture aperte
        /// </summary>
        /// <param name="changeIntermediaryParams">Parametri cambiamento intermediario</param>
        public void ChangeIntermediary(ChangeIntermediaryParams changeIntermediaryParams, ReportResultManager repResMgr)
        {
            // The intermediary is read once by code and VAT year. A null CurrentKey afterwards
            // means it was not found, and the whole request ends with a single exception message.
            IntermediaryBS intermediaryBS =  (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName,
                ConnectionInstance,
                InfoSystemInstance);

            IntermediaryKey intermediaryKey = new IntermediaryKey();
            intermediaryKey.IntermediaryCode = changeIntermediaryParams.IntermediaryCode;
            intermediaryKey.VATYear = (int)changeIntermediaryParams.VatYear;

            intermediaryBS.Read(intermediaryKey);

            if (intermediaryBS.CurrentKey != null)
            {
                // One supply object and one key are reused for every supply; only SupplyProgr
                // changes between iterations.
                C3FileCommunicationBS oC3FileCommunicationBS = (C3FileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName,
                ConnectionInstance,
                InfoSystemInstance);

                // Field and row auto-validation are off while the intermediary fields are
                // overwritten, and auto-decoding keeps its default.
                oC3FileCommunicationBS.AutoValidateField = false;
                oC3FileCommunicationBS.AutoValidateRow = false;

                //Imposto la chiave
                C3FileDataHeadKey c3FileCommunicationMasterKey = new C3FileDataHeadKey();

                foreach (int telematicSupplyProgr in changeIntermediaryParams.TelematicSupplies)
                {
                    try
                    {
                        c3FileCommunicationMasterKey.SupplyProgr = telematicSupplyProgr;

                        //Leggo la testata della fornitura
                        oC3FileCommunicationBS.Read(c3FileCommunicationMasterKey, BelriVel.Framework.DeserializationLevels.DeserializationLevel.MasterExternals);

                        // A supply number that reads nothing leaves CurrentKey null and is skipped
                        // without any log entry.
                        if (oC3FileCommunicationBS.CurrentKey != null)
                        {
                            // The intermediary's fiscal code passes through
                            // NormalizeFieldValueSize with size 16 before it is stored. The
                            // commitment type and date come from the request, and the CAF number
                            // comes from the intermediary.
                            oC3FileCommunicationBS.IntermediaryFiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(intermediaryBS.FiscalCode, 16);
                            oC3FileCommunicationBS.CommitmentType = changeIntermediaryParams.CommitmentType;
                            oC3FileCommunicationBS.CommitmentDate = changeIntermediaryParams.CommitmentDate;
                            oC3FileCommunicationBS.CAFNumber = intermediaryBS.CAFNumber;

                            oC3FileCommunicationBS.Save();
                            
                            var changeIntermediaryElabSucceededLog = new ChangeIntermediaryElabSucceededLog(telematicSupplyProgr);
                            repResMgr.Add(changeIntermediaryElabSucceededLog);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Each supply is saved on its own inside the loop. An exception adds a
                        // failure log with the supply number and the exception, and the loop goes
                        // on to the next supply.
                        var changeIntermediaryElabFailedLog = new ChangeIntermediaryElabFailedLog(telematicSupplyProgr);
                        repResMgr.Add(changeIntermediaryElabFailedLog);
                        repResMgr.Add(ex);
                    }
                }
            }
            else
            {
                repResMgr.Add(new Exception("Intermediario ["+ intermediaryKey.IntermediaryCode +"] inesistente."));
            }

        }
        # endregion

        #region Metodi privati

        /// <summary>
        /// Carica la lista dei codici ateco per l'azienda dell'anno dal registro iva
        /// </summary>
        /// <param name="vatYear">Anno di riferimento</param>
        /// <param name="companyCode">Codice azienda</param>
        /// <returns>List contente il/i codice/i ateco </returns>
        private List<string> GetAtecoCodeByCompanyCode(AlrilixInt vatYear, string companyCode)
        {
            // Builds a SELECT of the ATECO 2007 code from VAT registers joined to VAT attachment
            // rows, filtered by year and company, and returns one list entry per row read.
            List<string> ls_atecoCode = new List<string>();

            VATAttachmentRowED vATAttachmentRowED = Factory.CreateInstance<VATAttachmentRowBS>(ConnectionInstance, null, ConnectionInstance, InfoSystemInstance).Definition;
            VATRegisterED vatRegisterED = Factory.CreateInstance<VATRegisterBS>(ConnectionInstance, null, ConnectionInstance, InfoSystemInstance).Definition;

            SelectStatement selectStatement = new SelectStatement(true);
            selectStatement.SelectsList.AddField(vatRegisterED.VATRegister.Alias, vatRegisterED.VATRegister_Ateco2007Code.DBName, vatRegisterED.VATRegister_Ateco2007Code.Alias);

            // WHERE
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, vATAttachmentRowED.VATAttachmentRow.Alias, vATAttachmentRowED.VATAttachmentRow_VATYear.DBName, CompareOperators.Equal, (int)vatYear);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, vATAttachmentRowED.VATAttachmentRow.Alias, vATAttachmentRowED.VATAttachmentRow_CompanyCode.DBName, CompareOperators.Equal, companyCode);
            // Rows with a null code are filtered out in SQL, which lets the (string) cast below
            // succeed for every row read.
            selectStatement.ClausesList.AddIsNotNullField(BinaryLogicalOperators.And, vatRegisterED.VATRegister.Alias, vatRegisterED.VATRegister_Ateco2007Code.DBName);

            // FROM
            selectStatement.FromsList.AddElement(vATAttachmentRowED.VATAttachmentRow.DBName, vATAttachmentRowED.VATAttachmentRow.Alias);
            // The inner join matches register and attachment row on year, company code, source
            // application type and register id. Only registers referenced by that company's
            // attachment rows for the year can contribute codes.
            selectStatement.FromsList.AddElement(RelationsType.InnerJoin, vatRegisterED.VATRegister.DBName, vatRegisterED.VATRegister.Alias, vATAttachmentRowED.VATAttachmentRow.Alias, new[] { vatRegisterED.VATRegister_VATYear.DBName, vatRegisterED.VATRegister_CompanyCode.DBName, vatRegisterED.VATRegister_SourceApplType.DBName, vatRegisterED.VATRegister_VATRegisterId.DBName },
                                        new[] { vATAttachmentRowED.VATAttachmentRow_VATYear.DBName, vATAttachmentRowED.VATAttachmentRow_CompanyCode.DBName, vATAttachmentRowED.VATAttachmentRow_SourceApplType.DBName, vATAttachmentRowED.VATAttachmentRow_VATRegisterId.DBName });
            
            // The using block disposes the reader; a query with no rows returns an empty list.
            using (AlrilixDataReader dr = AlrilixDataUtilities.BuildDataReader(selectStatement, ConnectionInstance))
            {
                while (dr.Read())
                {
                    ls_atecoCode.Add((string)dr[vatRegisterED.VATRegister_Ateco2007Code.Alias]);
                }
            }

            return ls_atecoCode;

        }

        /// <summary>
        /// Verifica l'esistenza dei codici iva
        /// </summary>
        /// <param name="vatYear"></param>
        private void CheckVATCodeLinkExistence(AlrilixInt vatYear)
        {
            // Throws when ThereAreVATCodeAttachmentLinks reports no VAT code linked for the year
            // and the Comunicazione_3000_euro supply type. The exception is not caught here, so it
            // reaches the caller.
            if (!VATAttachmentItemBS.ThereAreVATCodeAttachmentLinks(ConnectionInstance, InfoSystemInstance, TransactionInstance, vatYear, ElectronicSupplyType.Comunicazione_3000_euro))
            {
                throw new Exception("Attenzione, non è possibile proseguire con la generazione delle forniture. Tutti i codici IVA non risultano collegati ad alcuna voce. Per poter generare le forniture è necessario associare alle voci i codici IVA.");
            }
        }
        
        #endregion
    }
}
