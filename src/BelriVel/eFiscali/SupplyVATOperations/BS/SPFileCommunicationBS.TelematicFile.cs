/*
 * Builds, stamps and edits the telematic files for supplies of this business object, and changes
 * the intermediary on stored supplies. ExportTelematicFile reads each supply of an intermediary
 * group into a second instance of this business object. It feeds the supply to a
 * TelematicSPFileGenerator, writing either one file per supply or one shared file that is finished
 * after the loop. Once a file is finished, each supply record is saved with a generation date.
 * ManageTelematicFile checks existing files and writes a protocol number into them in place. Every
 * outcome is reported through the ReportResultManager rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.IO;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;
using BelriVel.PdfReport;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Business object di SPFileCommunication.
	/// </summary>
	public partial class SPFileCommunicationBS : BusinessObject<SPFileCommunicationDL, SPFileCommunicationDataSet, SPFileCommunicationED>,ITelematicSupply,ITelematicSupplyManage, IProgressElaborationEvent
  {
    private void ExportTelematicFile(ExportTelematicFileParams exportTelematicFileParams, GroupByIntermediarySupply groupByIntermediarySupply, ReportResultManager repResMgr)
    {
      // Path of the output file currently being written; rebuilt for each supply in per-supply
      // mode, built once in single-file mode.
      string empty2 = string.Empty;
      bool onlyOneFileForAllSupplies = exportTelematicFileParams.OnlyOneFileForAllSupplies;
      // Supply codes already added to the shared file; they are saved only after the shared
      // generator is terminated.
      Collection<int> collection = new Collection<int>();
      // One separate business object instance is reused for every supply; each Read replaces the
      // record it holds, so nothing read for one supply survives into the next.
      SPFileCommunicationBS communicationTelemFile = (SPFileCommunicationBS) BusinessObjectFactory.CreateInstance(typeof (SPFileCommunicationBS).FullName, base.ConnectionInstance, base.InfoSystemInstance, (GenericTransaction) null);
      SPFileHeadKey spFileHeadKey = new SPFileHeadKey();
      // Stays null until the first supply that passes the row check, so a group with no exportable
      // supplies never creates a file.
      TelematicSPFileGenerator spFileGenerator = (TelematicSPFileGenerator) null;
      foreach (int supplyCode in groupByIntermediarySupply.SupplyCodes)
      {
        try
        {
          try
          {
            // Single-file mode needs both the request flag and a defined intermediary; a group
            // whose fiscal code is "NotDefinedIntermediary" always gets one file per supply.
            onlyOneFileForAllSupplies = exportTelematicFileParams.OnlyOneFileForAllSupplies && groupByIntermediarySupply.IntermediaryFiscalCode != "NotDefinedIntermediary";
            // Validation and decoding are switched off before the read, so loading a supply for
            // export skips field and row checks.
            communicationTelemFile.AutoValidateField = false;
            communicationTelemFile.AutoValidateRow = false;
            communicationTelemFile.AutoDecodField = false;
            spFileHeadKey.SupplyProgr = (AlrilixInt) supplyCode;
            communicationTelemFile.Read((BaseBusinessKey) spFileHeadKey);
            // A supply code that is not found leaves CurrentKey null and is skipped with no log,
            // warning or entry in the collection.
            if (communicationTelemFile.CurrentKey != (BaseBusinessKey) null)
            {
              // The params object is handed to every generator and is used again when saving, so
              // the supply's format is copied into it before the file is built.
              exportTelematicFileParams.FormatType = communicationTelemFile.FormatType;
              // A supply is exported when it has any analytic row list filled and analytic format,
              // or any aggregate row list filled and aggregate format, or it is a cancellation
              // (Annullamento) in either format with at least one of that format's row lists
              // empty. Everything else falls to the warning branch.
              if ((communicationTelemFile.SPFileRowsDFs.Count > 0 || communicationTelemFile.SPFileRowsFEs.Count > 0 || communicationTelemFile.SPFileRowsFNs.Count > 0 || communicationTelemFile.SPFileRowsFRs.Count > 0 || communicationTelemFile.SPFileRowsNEs.Count > 0 || communicationTelemFile.SPFileRowsNRs.Count > 0 || communicationTelemFile.SPFileRowsSEs.Count > 0 || communicationTelemFile.SPFileRowsTUs.Count > 0) && communicationTelemFile.FormatType == FormatType.Dati_analitici_elementari || (communicationTelemFile.SPFileRowsFAs.Count > 0 || communicationTelemFile.SPFileRowsSAs.Count > 0 || communicationTelemFile.SPFileRowsBL1s.Count > 0 || communicationTelemFile.SPFileRowsBL2s.Count > 0 || communicationTelemFile.SPFileRowsTUs.Count > 0) && communicationTelemFile.FormatType == FormatType.Dati_aggregati || (communicationTelemFile.SPFileRowsDFs.Count == 0 || communicationTelemFile.SPFileRowsFEs.Count == 0 || communicationTelemFile.SPFileRowsFNs.Count == 0 || communicationTelemFile.SPFileRowsFRs.Count == 0 || communicationTelemFile.SPFileRowsNEs.Count == 0 || communicationTelemFile.SPFileRowsNRs.Count == 0 || communicationTelemFile.SPFileRowsSEs.Count == 0 || communicationTelemFile.SPFileRowsTUs.Count == 0) && (communicationTelemFile.SendingType == SendingType.Annullamento && communicationTelemFile.FormatType == FormatType.Dati_analitici_elementari) || (communicationTelemFile.SPFileRowsFAs.Count == 0 || communicationTelemFile.SPFileRowsSAs.Count == 0 || communicationTelemFile.SPFileRowsBL1s.Count == 0 || communicationTelemFile.SPFileRowsBL2s.Count == 0 || communicationTelemFile.SPFileRowsTUs.Count == 0) && (communicationTelemFile.SendingType == SendingType.Annullamento && communicationTelemFile.FormatType == FormatType.Dati_aggregati))
              {
                if (onlyOneFileForAllSupplies)
                {
                  // The shared generator and its output path, built from VAT year and destination
                  // only, are created on the first exportable supply and reused for the rest.
                  if (spFileGenerator == null)
                  {
                    spFileGenerator = this.CreateTelematicFileGenerator(exportTelematicFileParams);
                    spFileGenerator.ProgressChanged += new ProgressElaborationEventHandler(this.communicationBS_ProgressChanged);
                    empty2 = TelematicSPFileGenerator.GetMultiSupplyTelematicFileOutput((int) exportTelematicFileParams.VatYear, exportTelematicFileParams.DestinationPath);
                    spFileGenerator.OutputFile = empty2;
                  }
                }
                else
                {
                  // Per-supply mode creates a fresh generator each time, so the progress handler
                  // is first detached from the previous one to avoid stacking subscriptions.
                  if (spFileGenerator != null)
                    spFileGenerator.ProgressChanged -= new ProgressElaborationEventHandler(this.communicationBS_ProgressChanged);
                  spFileGenerator = this.CreateTelematicFileGenerator(exportTelematicFileParams);
                  spFileGenerator.ProgressChanged += new ProgressElaborationEventHandler(this.communicationBS_ProgressChanged);
                  TelematicSPFileGenerator.GetCorrectiveTypeString(communicationTelemFile.SendingType);
                  // A supply with a company code gets a file named from the company; otherwise the
                  // supply code is used. Both names also depend on VAT year, destination and
                  // sending type.
                  if (!string.IsNullOrEmpty(communicationTelemFile.CompanyCode))
                    empty2 = TelematicSPFileGenerator.GetCompanyTelematicFileOutput(communicationTelemFile.CompanyCode, (int) exportTelematicFileParams.VatYear, exportTelematicFileParams.DestinationPath, communicationTelemFile.SendingType);
                  else
                    empty2 = TelematicSPFileGenerator.GetSupplyTelematicFileOutput(supplyCode, (int) exportTelematicFileParams.VatYear, exportTelematicFileParams.DestinationPath, communicationTelemFile.SendingType);
                  spFileGenerator.OutputFile = empty2;
                }
                // The supply is written into whichever generator is current, the shared one or the
                // per-supply one.
                spFileGenerator.AddSupply(communicationTelemFile);
                if (!onlyOneFileForAllSupplies)
                {
                  // Terminate runs before the record is stamped and saved; if it throws, the catch
                  // below logs a failure and the supply keeps its previous generation date.
                  spFileGenerator.Terminate();
                  AlrilixDateTime now = AlrilixDateTime.Now;
                  communicationTelemFile.FileGenerationDate = now;
                  communicationTelemFile.PreserveFile = exportTelematicFileParams.PreserveSupply;
                  communicationTelemFile.FormatType = exportTelematicFileParams.FormatType;
                  communicationTelemFile.Save();
                  communicationTelemFile.UpdateCompanyLastFileDate();
                  TelematicSupplyGenerationSucceededLog suppliesGenerationSucceededLog = new TelematicSupplyGenerationSucceededLog(supplyCode);
                  repResMgr.Add((Log) suppliesGenerationSucceededLog);
                }
                // The code is recorded in both modes, but the collection is only read after the
                // loop in single-file mode.
                collection.Add(supplyCode);
              }
              else
              {
                // Supplies failing the row check get a warning, are not written and are not
                // collected.
                TelematicSupplyWithoutSubjectsWarning suppliesWithoutSubjectsWarning = new TelematicSupplyWithoutSubjectsWarning(supplyCode);
                repResMgr.Add((Warning) suppliesWithoutSubjectsWarning);
              }
            }
          }
          catch (Exception ex)
          {
            // A failed supply is logged together with its exception and processing goes on with
            // the next code.
            TelematicSupplyGenerationFailedLog suppliesGenerationFailedLog = new TelematicSupplyGenerationFailedLog(supplyCode);
            repResMgr.Add((Log) suppliesGenerationFailedLog);
            repResMgr.Add(ex);
            // When single-file export was requested, the first failure stops the loop. Supplies
            // already collected are still finalized below if the shared file was in use.
            if (exportTelematicFileParams.OnlyOneFileForAllSupplies)
              break;
          }
        }
        finally
        {
          if (spFileGenerator != null)
            spFileGenerator.ProgressChanged -= new ProgressElaborationEventHandler(communicationTelemFile.communicationBS_ProgressChanged);
        }
      }
      // The shared file is closed once here, after all supplies were added. Example: codes 5, 7, 9
      // where 7 has no rows give one file holding 5 and 9, and both get the same timestamp.
      if (onlyOneFileForAllSupplies && spFileGenerator != null)
      {
        spFileGenerator.Terminate();
        AlrilixDateTime now = AlrilixDateTime.Now;
        foreach (int num in collection)
        {
          spFileHeadKey.SupplyProgr = (AlrilixInt) num;
          // Each collected supply is read again at MasterExternals level, since the reusable
          // instance now holds only the last supply read.
          communicationTelemFile.Read((BaseBusinessKey) spFileHeadKey, DeserializationLevel.MasterExternals);
          if (communicationTelemFile.CurrentKey != (BaseBusinessKey) null)
          {
            communicationTelemFile.FileGenerationDate = now;
            communicationTelemFile.PreserveFile = exportTelematicFileParams.PreserveSupply;
            // At this point params.FormatType holds the format of the last supply read in the
            // loop.
            communicationTelemFile.FormatType = exportTelematicFileParams.FormatType;
            communicationTelemFile.Save();
            communicationTelemFile.UpdateCompanyLastFileDate();
            TelematicSupplyGenerationSucceededLog suppliesGenerationSucceededLog = new TelematicSupplyGenerationSucceededLog(num);
            repResMgr.Add((Log) suppliesGenerationSucceededLog);
          }
        }
      }
    }

    /// <summary>
    /// Returns a new generator configured from the export parameters; the caller owns output path,
    /// progress subscription and termination.
    /// </summary>
    public TelematicSPFileGenerator CreateTelematicFileGenerator(ExportTelematicFileParams exportTelematicFileParams)
    {
      return new TelematicSPFileGenerator()
      {
        SendingServiceType = exportTelematicFileParams.SendingServiceType,
        MaxBodyRows = exportTelematicFileParams.MaxRecordsNumber,
        ExportTelematicFileParams = exportTelematicFileParams
      };
    }

    /// <summary>
    /// Opens the file read-only and takes the year from the first record of type "B". It returns 0
    /// when the file cannot be opened or has no such record, which makes the year comparison in
    /// ManageTelematicFile fail.
    /// </summary>
    private static AlrilixInt GetVatYearOfTelematicFile(string telematicFile, AlrilixInt currentVatYear)
    {
      AlrilixInt alrilixInt = (AlrilixInt) 0;
      SPFileRecB spFileRecB = new SPFileRecB();
      if (spFileRecB.Open(telematicFile, FileAccess.Read))
      {
        if (spFileRecB.MoveNext("B"))
          alrilixInt = spFileRecB.Year.Value;
        spFileRecB.Close();
      }
      return alrilixInt;
    }

    /// <summary>
    /// Reports progress against the number of selected files, but the step count only advances when
    /// a protocol number is actually written. Rejected or failed files leave it unchanged, so the
    /// bar can end below its total.
    /// </summary>
    public void ManageTelematicFile(ManageTelematicFileParams manageTelematicFileParams, ReportResultManager repResMgr)
    {
      AlrilixInt vatYear = manageTelematicFileParams.VatYear;
      ReadOnlyCollection<TelematicFileItem> telematicFiles = manageTelematicFileParams.TelematicFiles;
      int currentValue = telematicFiles.Count;
      int nSteps = 0;
      this.DoProgressChanged(currentValue, nSteps);
      // An empty selection reports zero progress and a single warning instead of processing
      // anything.
      if (telematicFiles.Count > 0)
      {
        foreach (TelematicFileItem telematicFileItem in telematicFiles)
        {
          try
          {
            // The checks run in a fixed order: the "NSP00" identity first, then sending type, then
            // single-file layout, then year, then protocol number. Each failure produces its own
            // warning and stops further checks for that file.
            if (TelematicFileStream.CheckIdentityCode(telematicFileItem.FileName, 1900, "NSP00", 16, 5))
            {
              // The file passes when either of the two sending-type positions checked in the "B"
              // record holds the accepted value; the warning text asks for a cancellation or
              // replacement file.
              if (TelematicFileStream.CheckSendingTypeForManipolation(telematicFileItem.FileName, 1900, 92, 1, "B") || TelematicFileStream.CheckSendingTypeForManipolation(telematicFileItem.FileName, 1900, 91, 1, "B"))
              {
                // The expected value passed to the check depends on the global Spesometro flag,
                // "E" when set and "M" otherwise.
                if (TelematicFileStream.CheckSingleFilesForManipolation(telematicFileItem.FileName, 1900, 2, 16, "B", GlobalParam.Instance.Spesometro ? "E" : "M"))
                {
                  AlrilixInt alrilixInt = SPFileCommunicationBS.GetVatYearOfTelematicFile(telematicFileItem.FileName, vatYear);
                  // The year read from the file must equal the requested VAT year exactly; a file
                  // whose year could not be read arrives here as 0 and is rejected.
                  if (alrilixInt == vatYear)
                  {
                    if (!string.IsNullOrEmpty(telematicFileItem.ProtocolNumber))
                    {
                      // FileMode.Open without truncation means the write below overwrites bytes in
                      // place at offset 1992 and leaves the rest of the file untouched.
                      FileStream fileStream = new FileStream(telematicFileItem.FileName, FileMode.Open);
                      fileStream.Seek(1992L, SeekOrigin.Begin);
                      StreamWriter streamWriter = new StreamWriter((Stream) fileStream);
                      // The protocol number is left-padded with zeros to 17 characters, for
                      // example "123" becomes "00000000000000123"; a longer value is written
                      // unshortened.
                      streamWriter.Write(telematicFileItem.ProtocolNumber.PadLeft(17, '0'));
                      streamWriter.Flush();
                      streamWriter.Close();
                      fileStream.Close();
                      ++nSteps;
                      this.DoProgressChanged(currentValue, nSteps);
                      repResMgr.Add((Log) new TelematicSupplyManageSucceededLog(telematicFileItem.FileName));
                    }
                    else
                    {
                      this.DoProgressChanged(currentValue, nSteps);
                      repResMgr.Add((Warning) new NotValidProtocolNumberMessage(telematicFileItem.FileName));
                    }
                  }
                  else
                  {
                    this.DoProgressChanged(currentValue, nSteps);
                    repResMgr.Add((Warning) new NotValidTelematicFileYearMessage(telematicFileItem.FileName, (int) alrilixInt, (int) vatYear));
                  }
                }
                else
                {
                  this.DoProgressChanged(currentValue, nSteps);
                  repResMgr.Add((Warning) new NotValidTelematicFileMessage(telematicFileItem.FileName, "Selezionare un file relativo ad invio su più files"));
                }
              }
              else
              {
                this.DoProgressChanged(currentValue, nSteps);
                repResMgr.Add((Warning) new NotValidTelematicFileMessage(telematicFileItem.FileName, "Selezionare un file di tipo Annullamento o Sostituzione"));
              }
            }
            else
            {
              this.DoProgressChanged(currentValue, nSteps);
              repResMgr.Add((Warning) new NotValidTypeTelematicFileMessage(telematicFileItem.FileName, "Comunicazione 3000 euro"));
            }
          }
          catch (Exception ex)
          {
            // Any exception from the checks or the write is logged with the file name and the loop
            // moves on to the next file.
            repResMgr.Add((Log) new TelematicSupplyManageFaileddLog(telematicFileItem.FileName));
            repResMgr.Add(ex);
          }
        }
      }
      else
      {
        this.DoProgressChanged(currentValue, nSteps);
        repResMgr.Add((Warning) new NoSuppliesSelectedMessage());
      }
    }

    public void ImportTelematicFile(ImportTelematicFileParams importTelematicFileParams, ReportResultManager repResMgr)
    {
    }

    /// <summary>
    /// Sums the per-file maximum length over all names, each measured against the header record
    /// length of TelematicC3File; an empty collection gives 0.
    /// </summary>
    public int GetMaxFilesLength(ReadOnlyCollection<string> readOnlyCollection)
    {
      int maxFilesLength = 0;
      foreach (string telematicFileName in readOnlyCollection)
        maxFilesLength += TelematicFileStream.GetMaxFileLength(telematicFileName, TelematicC3File.HeaderRec.RecordLength);
      return maxFilesLength;
    }

    /// <summary>
    /// The intermediary is looked up by code and VAT year once. If it is missing, a single
    /// exception is added to the report and no supply is touched.
    /// </summary>
    public void ChangeIntermediary(ChangeIntermediaryParams changeIntermediaryParams, ReportResultManager repResMgr)
    {
      IntermediaryBS intermediaryBS = (IntermediaryBS) BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, base.ConnectionInstance, base.InfoSystemInstance, (GenericTransaction) null);
      IntermediaryKey intermediaryKey = new IntermediaryKey();
      intermediaryKey.IntermediaryCode = changeIntermediaryParams.IntermediaryCode;
      intermediaryKey.VATYear = (AlrilixInt) (int) changeIntermediaryParams.VatYear;
      intermediaryBS.Read((BaseBusinessKey) intermediaryKey);
      if (intermediaryBS.CurrentKey != (BaseBusinessKey) null)
      {
        SPFileCommunicationBS communicationTelemFile = (SPFileCommunicationBS) BusinessObjectFactory.CreateInstance(typeof(SPFileCommunicationBS).FullName, base.ConnectionInstance, base.InfoSystemInstance, (GenericTransaction) null);
        // Only automatic validation is disabled here; decoding stays on, unlike in the export.
        communicationTelemFile.AutoValidateField = false;
        communicationTelemFile.AutoValidateRow = false;
        SPFileHeadKey spFileHeadKey = new SPFileHeadKey();
        // Each supply is updated and saved on its own, so a failure on one is logged and does not
        // undo or stop the others; supply codes that are not found are skipped silently.
        foreach (int telematicSupply in changeIntermediaryParams.TelematicSupplies)
        {
          try
          {
            spFileHeadKey.SupplyProgr = (AlrilixInt) telematicSupply;
            communicationTelemFile.Read((BaseBusinessKey) spFileHeadKey, DeserializationLevel.MasterExternals);
            if (communicationTelemFile.CurrentKey != (BaseBusinessKey) null)
            {
              // The fiscal code goes through NormalizeFieldValueSize with size 16 before it is
              // stored on the supply.
              communicationTelemFile.IntermediaryFiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(intermediaryBS.FiscalCode, 16);
              communicationTelemFile.CommitmentType = new CommitmentType?(changeIntermediaryParams.CommitmentType);
              communicationTelemFile.CommitmentDate = changeIntermediaryParams.CommitmentDate;
              communicationTelemFile.CAFNumber = intermediaryBS.CAFNumber;
              communicationTelemFile.Save();
              ChangeIntermediaryElabSucceededLog intermediaryElabSucceededLog = new ChangeIntermediaryElabSucceededLog(telematicSupply);
              repResMgr.Add((Log) intermediaryElabSucceededLog);
            }
          }
          catch (Exception ex)
          {
            ChangeIntermediaryElabFailedLog intermediaryElabFailedLog = new ChangeIntermediaryElabFailedLog(telematicSupply);
            repResMgr.Add((Log) intermediaryElabFailedLog);
            repResMgr.Add(ex);
          }
        }
      }
      else
        repResMgr.Add(new Exception("Intermediario [" + intermediaryKey.IntermediaryCode + "] inesistente."));
    }

    /// <summary>
    /// Collects the Ateco 2007 codes of the VAT registers linked to the company's VAT attachment
    /// rows for the year, leaving out registers with a null code. An empty list means no matching
    /// rows.
    /// </summary>
    private List<string> GetAtecoCodeByCompanyCode(AlrilixInt vatYear, string companyCode)
    {
      List<string> atecoCodeByCompanyCode = new List<string>();
      VATAttachmentRowED definition1 = Factory.CreateInstance<VATAttachmentRowBS>(base.ConnectionInstance, (GenericTransaction) null, base.ConnectionInstance, base.InfoSystemInstance).Definition;
      VATRegisterED definition2 = Factory.CreateInstance<VATRegisterBS>(base.ConnectionInstance, (GenericTransaction) null, base.ConnectionInstance, base.InfoSystemInstance).Definition;
      SelectStatement statement = new SelectStatement(true);
      statement.SelectsList.AddField(((IBaseElementDescriptor) definition2.VATRegister).Alias, ((GenericFieldDescriptor) definition2.VATRegister_Ateco2007Code).DBName, ((GenericFieldDescriptor) definition2.VATRegister_Ateco2007Code).Alias);
      statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ((IBaseElementDescriptor) definition1.VATAttachmentRow).Alias, ((GenericFieldDescriptor) definition1.VATAttachmentRow_VATYear).DBName, CompareOperators.Equal, (object) (int) vatYear);
      statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ((IBaseElementDescriptor) definition1.VATAttachmentRow).Alias, ((GenericFieldDescriptor) definition1.VATAttachmentRow_CompanyCode).DBName, CompareOperators.Equal, (object) companyCode);
      statement.ClausesList.AddIsNotNullField(BinaryLogicalOperators.And, ((IBaseElementDescriptor) definition2.VATRegister).Alias, ((GenericFieldDescriptor) definition2.VATRegister_Ateco2007Code).DBName);
      statement.FromsList.AddElement(((IBaseElementDescriptor) definition1.VATAttachmentRow).DBName, ((IBaseElementDescriptor) definition1.VATAttachmentRow).Alias);
      // The register is joined to the attachment row on year, company code, source application
      // type and register id, paired position by position across the two arrays.
      statement.FromsList.AddElement(RelationsType.InnerJoin, ((IBaseElementDescriptor) definition2.VATRegister).DBName, ((IBaseElementDescriptor) definition2.VATRegister).Alias, ((IBaseElementDescriptor) definition1.VATAttachmentRow).Alias, new string[4]
      {
        ((GenericFieldDescriptor) definition2.VATRegister_VATYear).DBName,
        ((GenericFieldDescriptor) definition2.VATRegister_CompanyCode).DBName,
        ((GenericFieldDescriptor) definition2.VATRegister_SourceApplType).DBName,
        ((GenericFieldDescriptor) definition2.VATRegister_VATRegisterId).DBName
      }, new string[4]
      {
        ((GenericFieldDescriptor) definition1.VATAttachmentRow_VATYear).DBName,
        ((GenericFieldDescriptor) definition1.VATAttachmentRow_CompanyCode).DBName,
        ((GenericFieldDescriptor) definition1.VATAttachmentRow_SourceApplType).DBName,
        ((GenericFieldDescriptor) definition1.VATAttachmentRow_VATRegisterId).DBName
      });
      using (AlrilixDataReader alrilixDataReader = AlrilixDataUtilities.BuildDataReader(statement, (BaseConnection) base.ConnectionInstance))
      {
        // The column is read through its alias, which the select list above assigns, and cast
        // straight to string; the not-null clause keeps null values out of this cast.
        while (((DbDataReader) alrilixDataReader).Read())
          atecoCodeByCompanyCode.Add((string) ((DbDataReader) alrilixDataReader)[((GenericFieldDescriptor) definition2.VATRegister_Ateco2007Code).Alias]);
      }
      return atecoCodeByCompanyCode;
    }

    /// <summary>
    /// Throws, stopping the caller, when the year has no links between VAT codes and attachment
    /// items for the Comunicazione_3000_euro supply type.
    /// </summary>
    private void CheckVATCodeLinkExistence(AlrilixInt vatYear)
    {
      if (!VATAttachmentItemBS.ThereAreVATCodeAttachmentLinks(base.ConnectionInstance, base.InfoSystemInstance, base.TransactionInstance, vatYear, ElectronicSupplyType.Comunicazione_3000_euro))
        throw new Exception("Attenzione, non è possibile proseguire con la generazione delle forniture. Tutti i codici IVA non risultano collegati ad alcuna voce. Per poter generare le forniture è necessario associare alle voci i codici IVA.");
    }
  }
}
