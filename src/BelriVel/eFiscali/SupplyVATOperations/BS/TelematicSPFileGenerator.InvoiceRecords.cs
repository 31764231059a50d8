/*
 * Builds the D-type detail records of the telematic supply file from a communication's row lists,
 * packing several source rows into each physical record, and checks in advance whether a
 * communication still fits in the current body. The ThereIsSpaceForSupply overloads replay the
 * same packing on throwaway field sets to count how many physical records each row list would
 * produce, then compare the total with MaxBodyRows. Each AddAllRecD_* method reads its list from a
 * cursor field that survives between calls, emits at most one physical record per call through its
 * AddNewRecD_* partner, and raises its end flag once the list is exhausted. numRec is a class
 * field shared by every counting and packing loop here, so each loop sets it to zero before it
 * starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class TelematicSPFileGenerator : TelematicFileManager, IProgressElaborationEvent
    {
        /// <summary>
        /// Returns true when the body is still empty, or when the current body rows plus the
        /// physical records this communication would add plus one stay within MaxBodyRows. Only the
        /// row lists of the active FormatType are counted; any other format adds no rows to the
        /// estimate.
        /// </summary>
        private bool ThereIsSpaceForSupply(SPFileCommunicationBS communicationBS)
        {
            bool result = true;

            //Se ci sono dei dati da elaborare.
            if (BodyRecordCount > 0)
            {
                // Sum of the physical records over all counted lists; in effect each list adds the
                // number of its non-empty rows divided by that list's capacity, rounded up.
                int newRowCount = 0;

                if (exportTelematicFileParams.FormatType == FormatType.Per_fattura)
                {
                    //Effettuiamo un count virtuale perchè la struttura del file telematico è diversa rispetto la struttura del registro.

                    //Recepimento della struttura del record immondizia per aggragare le informazione in più record fisici:
                    int temp_numRec = numRecD_FE;
                    // numRec is the shared class field, so it must start at zero here and not
                    // inherit a value left by an earlier packing or counting loop.
                    numRec = 0;
                    foreach (SPFileRowsFE spFileRowsFE in communicationBS.SPFileRowsFEs)
                    {
                        numRec++;
                        SPD_FEFields curr_spFEFields = new SPD_FEFields();
                        // A fresh field set per row means AllAmountFieldAreEmpty tests this row
                        // alone; numRec is passed as the row's position in the pending record, as
                        // the packing method does.
                        curr_spFEFields = CreateSPD_FEFields(spFileRowsFE, curr_spFEFields, numRec);
                        if (curr_spFEFields.AllAmountFieldAreEmpty)
                        {
                            // A row whose amount fields are all empty gives its position back, so
                            // it takes no place in the count.
                            numRec--;
                            continue;
                        }
                        // Example with a capacity of 3 and 7 non-empty rows: the counter closes a
                        // record at the 3rd and 6th rows, and the check after the loop adds one
                        // for the 7th, giving 3.
                        if (numRec >= temp_numRec || numRec == communicationBS.SPFileRowsFEs.Count)
                        {
                            newRowCount++;
                            numRec = 0;
                        }
                    }
                    // Closes the partly filled last record of this list.
                    if (numRec > 0)
                        newRowCount++;

                    //Recepimento della struttura del record immondizia per aggragare le informazione in più record fisici:
                    temp_numRec = numRecD_FR;
                    // The FR list is counted the same way with its own capacity numRecD_FR;
                    // restarting numRec keeps a partial FE record from carrying into FR.
                    numRec = 0;
                    foreach (SPFileRowsFR spFileRowsFR in communicationBS.SPFileRowsFRs)
                    {
                        numRec++;
                        SPD_FRFields curr_spFRFields = new SPD_FRFields();
                        curr_spFRFields = CreateSPD_FRFields(spFileRowsFR, curr_spFRFields, numRec);
                        if (curr_spFRFields.AllAmountFieldAreEmpty)
                        {
                            numRec--;
                            continue;
                        }
                        if (numRec >= temp_numRec || numRec == communicationBS.SPFileRowsFRs.Count)
                        {
                            newRowCount++;
                            numRec = 0;
                        }
                    }
                    if (numRec > 0)
                        newRowCount++;

                    //Recepimento della struttura del record immondizia per aggragare le informazione in più record fisici:
                    temp_numRec = numRecD_DF;
                    // DF rows, capacity numRecD_DF.
                    numRec = 0;
                    foreach (SPFileRowsDF spFileRowsDF in communicationBS.SPFileRowsDFs)
                    {
                        numRec++;
                        SPD_DFFields curr_spDFFields = new SPD_DFFields();
                        curr_spDFFields = CreateSPD_DFFields(spFileRowsDF, curr_spDFFields, numRec);
                        if (curr_spDFFields.AllAmountFieldAreEmpty)
                        {
                            numRec--;
                            continue;
                        }
                        if (numRec >= temp_numRec || numRec == communicationBS.SPFileRowsDFs.Count)
                        {
                            newRowCount++;
                            numRec = 0;
                        }
                    }
                    if (numRec > 0)
                        newRowCount++;

                    //Recepimento della struttura del record immondizia per aggragare le informazione in più record fisici:
                    temp_numRec = numRecD_NE;
                    // NE rows, capacity numRecD_NE.
                    numRec = 0;
                    foreach (SPFileRowsNE spFileRowsNE in communicationBS.SPFileRowsNEs)
                    {
                        numRec++;
                        SPD_NEFields curr_spNEFields = new SPD_NEFields();
                        curr_spNEFields = CreateSPD_NEFields(spFileRowsNE, curr_spNEFields, numRec);
                        if (curr_spNEFields.AllAmountFieldAreEmpty)
                        {
                            numRec--;
                            continue;
                        }
                        if (numRec >= temp_numRec || numRec == communicationBS.SPFileRowsNEs.Count)
                        {
                            newRowCount++;
                            numRec = 0;
                        }
                    }
                    if (numRec > 0)
                        newRowCount++;

                    //Recepimento della struttura del record immondizia per aggragare le informazione in più record fisici:
                    temp_numRec = numRecD_NR;
                    // NR rows, capacity numRecD_NR.
                    numRec = 0;
                    foreach (SPFileRowsNR spFileRowsNR in communicationBS.SPFileRowsNRs)
                    {
                        numRec++;
                        SPD_NRFields curr_spNRFields = new SPD_NRFields();
                        curr_spNRFields = CreateSPD_NRFields(spFileRowsNR, curr_spNRFields, numRec);
                        if (curr_spNRFields.AllAmountFieldAreEmpty)
                        {
                            numRec--;
                            continue;
                        }
                        if (numRec >= temp_numRec || numRec == communicationBS.SPFileRowsNRs.Count)
                        {
                            newRowCount++;
                            numRec = 0;
                        }
                    }
                    if (numRec > 0)
                        newRowCount++;

                    //Recepimento della struttura del record immondizia per aggragare le informazione in più record fisici:
                    temp_numRec = numRecD_FN;
                    // FN rows, capacity numRecD_FN.
                    numRec = 0;
                    foreach (SPFileRowsFN spFileRowsFN in communicationBS.SPFileRowsFNs)
                    {
                        numRec++;
                        SPD_FNFields curr_spFNFields = new SPD_FNFields();
                        curr_spFNFields = CreateSPD_FNFields(spFileRowsFN, curr_spFNFields, numRec);
                        if (curr_spFNFields.AllAmountFieldAreEmpty)
                        {
                            numRec--;
                            continue;
                        }
                        if (numRec >= temp_numRec || numRec == communicationBS.SPFileRowsFNs.Count)
                        {
                            newRowCount++;
                            numRec = 0;
                        }
                    }
                    if (numRec > 0)
                        newRowCount++;

                    //Recepimento della struttura del record immondizia per aggragare le informazione in più record fisici:
                    temp_numRec = numRecD_SE;
                    // SE rows, capacity numRecD_SE.
                    numRec = 0;
                    foreach (SPFileRowsSE spFileRowsSE in communicationBS.SPFileRowsSEs)
                    {
                        numRec++;
                        SPD_SEFields curr_spSEFields = new SPD_SEFields();
                        curr_spSEFields = CreateSPD_SEFields(spFileRowsSE, curr_spSEFields, numRec);
                        if (curr_spSEFields.AllAmountFieldAreEmpty)
                        {
                            numRec--;
                            continue;
                        }
                        if (numRec >= temp_numRec || numRec == communicationBS.SPFileRowsSEs.Count)
                        {
                            newRowCount++;
                            numRec = 0;
                        }
                    }
                    if (numRec > 0)
                        newRowCount++;

                    //Recepimento della struttura del record immondizia per aggragare le informazione in più record fisici:
                    temp_numRec = numRecD_TU;
                    // TU rows, capacity numRecD_TU.
                    numRec = 0;
                    foreach (SPFileRowsTU spFileRowsTU in communicationBS.SPFileRowsTUs)
                    {
                        numRec++;
                        SPD_TUFields curr_spTUFields = new SPD_TUFields();
                        curr_spTUFields = CreateSPD_TUFields(spFileRowsTU, curr_spTUFields, numRec);
                        if (curr_spTUFields.AllAmountFieldAreEmpty)
                        {
                            numRec--;
                            continue;
                        }
                        if (numRec >= temp_numRec || numRec == communicationBS.SPFileRowsTUs.Count)
                        {
                            newRowCount++;
                            numRec = 0;
                        }
                    }
                    if (numRec > 0)
                        newRowCount++;
                }
                // The aggregate format counts the FA, SA, both BL and TU lists. The two format
                // tests are separate ifs, so only one of the two blocks runs for a given
                // FormatType.
                if (exportTelematicFileParams.FormatType == FormatType.Dati_aggregati)
                {
                    //Effettuiamo un count virtuale perchè la struttura del file telematico è diversa rispetto la struttura del registro.

                    //Recepimento della struttura del record immondizia per aggragare le informazione in più record fisici:
                    int temp_numRec = numRecC_FA;
                    numRec = 0;
                    foreach (SPFileRowsFA spFileRowsFA in communicationBS.SPFileRowsFAs)
                    {
                        numRec++;
                        SPC_FAFields curr_spFAFields = new SPC_FAFields();
                        curr_spFAFields = CreateSPC_FAFields(spFileRowsFA, curr_spFAFields, numRec);
                        if (curr_spFAFields.AllAmountFieldAreEmpty)
                        {
                            numRec--;
                            continue;
                        }
                        if (numRec >= temp_numRec || numRec == communicationBS.SPFileRowsFAs.Count)
                        {
                            newRowCount++;
                            numRec = 0;
                        }
                    }
                    if (numRec > 0)
                        newRowCount++;

                    //Recepimento della struttura del record immondizia per aggragare le informazione in più record fisici:
                    temp_numRec = numRecC_SA;
                    // SA rows use the C-record capacity numRecC_SA.
                    numRec = 0;
                    foreach (SPFileRowsSA spFileRowsSA in communicationBS.SPFileRowsSAs)
                    {
                        numRec++;
                        SPC_SAFields curr_spSAFields = new SPC_SAFields();
                        curr_spSAFields = CreateSPC_SAFields(spFileRowsSA, curr_spSAFields, numRec);
                        if (curr_spSAFields.AllAmountFieldAreEmpty)
                        {
                            numRec--;
                            continue;
                        }
                        if (numRec >= temp_numRec || numRec == communicationBS.SPFileRowsSAs.Count)
                        {
                            newRowCount++;
                            numRec = 0;
                        }
                    }
                    if (numRec > 0)
                        newRowCount++;

                    //Recepimento della struttura del record immondizia per aggragare le informazione in più record fisici:
                    temp_numRec = numRecC_BL;
                    // The first BL list uses the BL capacity numRecC_BL and the BL1 field builder.
                    numRec = 0;
                    foreach (SPFileRowsBL1 spFileRowsBL in communicationBS.SPFileRowsBL1s)
                    {
                        numRec++;
                        SPC_BLFields curr_spBLFields = new SPC_BLFields();
                        curr_spBLFields = CreateSPC_BL1Fields(spFileRowsBL, curr_spBLFields, numRec);
                        if (curr_spBLFields.AllAmountFieldAreEmpty)
                        {
                            numRec--;
                            continue;
                        }
                        if (numRec >= temp_numRec || numRec == communicationBS.SPFileRowsBL1s.Count)
                        {
                            newRowCount++;
                            numRec = 0;
                        }
                    }
                    if (numRec > 0)
                        newRowCount++;

                    //Recepimento della struttura del record immondizia per aggragare le informazione in più record fisici:
                    temp_numRec = numRecC_BL;
                    // The second BL list shares capacity numRecC_BL and the SPC_BLFields type with
                    // the first list but is built with the BL2 builder, and it is counted on its
                    // own.
                    numRec = 0;
                    foreach (SPFileRowsBL2 spFileRowsBL in communicationBS.SPFileRowsBL2s)
                    {
                        numRec++;
                        SPC_BLFields curr_spBLFields = new SPC_BLFields();
                        curr_spBLFields = CreateSPC_BL2Fields(spFileRowsBL, curr_spBLFields, numRec);
                        if (curr_spBLFields.AllAmountFieldAreEmpty)
                        {
                            numRec--;
                            continue;
                        }
                        if (numRec >= temp_numRec || numRec == communicationBS.SPFileRowsBL2s.Count)
                        {
                            newRowCount++;
                            numRec = 0;
                        }
                    }
                    if (numRec > 0)
                        newRowCount++;

                    //Recepimento della struttura del record immondizia per aggragare le informazione in più record fisici:
                    temp_numRec = numRecD_TU;
                    // In this format too, TU rows are counted with the detail capacity numRecD_TU
                    // and the D field builder.
                    numRec = 0;
                    foreach (SPFileRowsTU spFileRowsTU in communicationBS.SPFileRowsTUs)
                    {
                        numRec++;
                        SPD_TUFields curr_spTUFields = new SPD_TUFields();
                        curr_spTUFields = CreateSPD_TUFields(spFileRowsTU, curr_spTUFields, numRec);
                        if (curr_spTUFields.AllAmountFieldAreEmpty)
                        {
                            numRec--;
                            continue;
                        }
                        if (numRec >= temp_numRec || numRec == communicationBS.SPFileRowsTUs.Count)
                        {
                            newRowCount++;
                            numRec = 0;
                        }
                    }
                    if (numRec > 0)
                        newRowCount++;
                }

                // Example: 95 body rows, 4 new records and MaxBodyRows of 100 give 95 + 4 + 1 =
                // 100, which still fits; a fifth new record would not.
                result = ((this.BodyRecordCount + newRowCount + 1) <= this.MaxBodyRows);
            }

            return result;
        }

        /// <summary>
        /// The same check for a country communication, counting only its BL rows against the BL
        /// capacity. It returns true whenever the body is still empty.
        /// </summary>
        private bool ThereIsSpaceForSupply(BLCountryCommunicationBS communicationBS)
        {
            bool result = true;

            //Se ci sono dei dati da elaborare.
            if (BodyRecordCount > 0)
            {
                //Effettuiamo un count virtuale perchè la struttura del file telematico è diversa rispetto la struttura del registro.
                int newRowCount = 0;

                //Recepimento della struttura del record CC per aggragare le informazione in più record fisici:
                int temp_numRec = numRecC_BL;
                numRec = 0;
                foreach (SPFileRowsBL spFileRowsBL in communicationBS.SPFileRowsBLs)
                {
                    // The counter steps forward for every BL row and steps back for rows whose
                    // amount fields are all empty, as in the supply overload.
                    numRec++;
                    SPC_BLFields curr_spBLFields = new SPC_BLFields();
                    curr_spBLFields = CreateSPC_BLFields(spFileRowsBL, curr_spBLFields, numRec);
                    if (curr_spBLFields.AllAmountFieldAreEmpty)
                    {
                        numRec--;
                        continue;
                    }
                    if (numRec >= temp_numRec || numRec == communicationBS.BLFileDataRowss.Count)
                    {
                        newRowCount++;
                        numRec = 0;
                    }
                }
                // A partly filled last BL record still counts as one physical row.
                if (numRec > 0)
                    newRowCount++;

                // As in the supply overload, one extra row is kept free on top of the counted
                // records.
                result = ((this.BodyRecordCount + newRowCount + 1) <= this.MaxBodyRows);
            }

            return result;
        }

        //Per i nuovi record di tipo D con chiave del cedente non presente alcun campo valorizzato
        private void AddRecDHead()
        {
            SPFileRecD spFileRecD = new SPFileRecD();
            // The fiscal code is copied from spFileRecB, so record B must already be set up before
            // this runs.
            spFileRecD.ObligatedSubjectFiscalCode.Value = this.spFileRecB.ObligatedSubjectFiscalCode.Value;
            spFileRecD.SoftwareFactoryID.Value = SoftwareFactoryID;
        }

        /// <summary>
        /// Packs the next FE rows, starting at the cursor numLastRecElabFE, into one physical D_FE
        /// record. Each call writes at most one record and then stops, leaving the cursor after the
        /// last row read. endFE becomes true when the list is exhausted, either at the flush or
        /// when the only rows left have zero amounts. An empty list sets endFE at once.
        /// </summary>
        private void AddAllRecD_FE(List<SPFileRowsFE> tmp)
        {
            if (tmp.Count == 0) //Se non ci sono dati
            {
                endFE = true;
                return;
            }

            bool add = true;
            numRec = 0;                 //numRec di controllo reset del record fisico
            numRecTot = 0;              //numRecTot di controllo fine del record tabella
            SPD_FEFields curr_spFEFields = new SPD_FEFields(); //Valori da aggiungere al record fisico
            // numLastRecElabFE and numRecElabFE are fields that are not reset here, so each call
            // continues where the previous one stopped. If the cursor is already at the end, the
            // loop does not run and endFE keeps its current value.
            while (add && numLastRecElabFE < tmp.Count)
            {
                // Progress moves forward by one for every row read, including zero-amount rows
                // that are skipped.
                this.DoProgressChanged(1, 1);

                SPFileRowsFE curr_SPFileRowFE = tmp[numLastRecElabFE];  //Valori da aggiungere (mix)
                // The cursor moves forward before any check, so a skipped row is never read again.
                numLastRecElabFE++;

                //Check della ultimo record.
                if (curr_SPFileRowFE.TaxableAmount == 0 && curr_SPFileRowFE.VATAmount == 0)
                {
                    // A zero-amount last row with nothing pending ends the list without writing
                    // anything; continue then leaves the loop because the cursor equals Count.
                    if (numLastRecElabFE == tmp.Count && numRec == 0)
                    {
                        endFE = true;
                        continue;
                    }
                    // Zero-amount rows before the last one are skipped. A zero-amount last row
                    // with rows still pending falls through, so the flush below writes them.
                    if (numLastRecElabFE != tmp.Count)
                        continue;
                }

                //Creazione del mix per aggragare le informazione in più record fisici:
                if (curr_SPFileRowFE.TaxableAmount != 0 || curr_SPFileRowFE.VATAmount != 0)
                {
                    // numRecElabFE counts non-zero rows across all calls, numRecTot counts them
                    // within this call, and numRec counts them within the pending physical record.
                    numRecElabFE++;
                    numRecTot++;
                    numRec++;
                    // The same field set is passed in and returned, so each non-zero row is merged
                    // at position numRec of the pending record.
                    curr_spFEFields = CreateSPD_FEFields(curr_SPFileRowFE, curr_spFEFields, numRec);
                }

                // Example with numRecD_FE = 2 and amounts [A, 0, C, D]: the first call merges A,
                // skips the zero row, merges C and flushes at numRec 2 with the cursor at 3. The
                // second call merges D and flushes because the cursor reaches 4, which also sets
                // endFE.
                if (numRec >= numRecD_FE || numRecTot == tmp.Count || numRecElabFE == tmp.Count || numLastRecElabFE == tmp.Count)
                {
                    // The row passed is the last one read; the content of the record comes from
                    // the merged field set.
                    AddNewRecD_FE(curr_SPFileRowFE, curr_spFEFields);

                    //Reset dei valori per il nuovo record fisico:
                    curr_spFEFields = new SPD_FEFields();
                    numRec = 0;

                    // numRecElabFE reaches Count only when every row in the list was non-zero;
                    // reaching the end with the cursor covers lists that contain skipped rows.
                    if (numRecElabFE == tmp.Count || numLastRecElabFE == tmp.Count)
                        endFE = true;
                    // Ends this call after one record even when rows remain, so the next record
                    // starts from the saved cursor on a later call.
                    add = false;
                }
            }
        }
        /// <summary>
        /// Writes one D_FE record from a merged field set and skips sets whose amount fields are
        /// all empty. Only non-empty fields are copied onto the new record, and the record stays in
        /// spFileRecD_FE after the call.
        /// </summary>
        private void AddNewRecD_FE(SPFileRowsFE spFileRowsFE, SPD_FEFields spFEFields)
        {
            if (!spFEFields.AllAmountFieldAreEmpty)
            {
                this.spFileRecD_FE = new SPFileRecD_FE();
                this.spFileRecD_FE.ObligatedSubjectFiscalCode.Value = this.spFileRecB.ObligatedSubjectFiscalCode.Value;
                this.spFileRecD_FE.SoftwareFactoryID.Value = SoftwareFactoryID;

                foreach (TelematicFileField field in spFEFields)
                {
                    if (field.IsEmpty == false)
                    {
                        this.spFileRecD_FE.AddField(field);
                    }
                }

                // Only a record that received fields is numbered and added. supplyRecCountD_FE
                // supplies its ProgressiveModule, so FE records are numbered in their own
                // sequence.
                if (spFileRecD_FE.Count > 0)
                {
                    supplyRecCountD_FE++;
                    this.spFileRecD_FE.ProgressiveModule.Value = supplyRecCountD_FE;
                    this.AddBody(this.spFileRecD_FE);
                    fileRecCountD_FE++;

                    // Marks in record B that at least one FE record was written.
                    this.spFileRecB.FERows.Value = "1";
                }
            }
        }

        /// <summary>
        /// The same one-record-per-call packing as the FE method, for FR rows, using cursor
        /// numLastRecElabFR, capacity numRecD_FR and end flag endFR.
        /// </summary>
        private void AddAllRecD_FR(List<SPFileRowsFR> tmp)
        {
            if (tmp.Count == 0) //Se non ci sono dati
            {
                endFR = true;
                return;
            }

            bool add = true;
            numRec = 0;                 //numRec di controllo reset del record fisico
            numRecTot = 0;              //numRecTot di controllo fine del record tabella
            SPD_FRFields curr_spFRFields = new SPD_FRFields(); //Valori da aggiungere al record fisico
            // The cursor and numRecElabFR persist across calls; numRec and numRecTot are reset
            // above for each new physical record.
            while (add && numLastRecElabFR < tmp.Count)
            {
                this.DoProgressChanged(1, 1);

                SPFileRowsFR curr_SPFileRowFR = tmp[numLastRecElabFR];  //Valori da aggiungere (mix)
                numLastRecElabFR++;

                //Check della ultimo record.
                if (curr_SPFileRowFR.TaxableAmount == 0 && curr_SPFileRowFR.VATAmount == 0)
                {
                    if (numLastRecElabFR == tmp.Count && numRec == 0)
                    {
                        endFR = true;
                        continue;
                    }
                    // Zero-amount FR rows before the last are skipped; a zero-amount last row
                    // flushes whatever is pending.
                    if (numLastRecElabFR != tmp.Count)
                        continue;
                }

                //Creazione del mix per aggragare le informazione in più record fisici:
                if (curr_SPFileRowFR.TaxableAmount != 0 || curr_SPFileRowFR.VATAmount != 0)
                {
                    numRecElabFR++;
                    numRecTot++;
                    numRec++;
                    curr_spFRFields = CreateSPD_FRFields(curr_SPFileRowFR, curr_spFRFields, numRec);
                }

                // The record closes when it holds numRecD_FR rows or when the list end is reached
                // by any of the three counters.
                if (numRec >= numRecD_FR || numRecTot == tmp.Count || numRecElabFR == tmp.Count || numLastRecElabFR == tmp.Count)
                {
                    AddNewRecD_FR(curr_SPFileRowFR, curr_spFRFields);

                    //Reset dei valori per il nuovo record fisico:
                    curr_spFRFields = new SPD_FRFields();
                    numRec = 0;

                    if (numRecElabFR == tmp.Count || numLastRecElabFR == tmp.Count)
                        endFR = true;
                    add = false;
                }
            }
        }
        /// <summary>
        /// Writes one D_FR record from the non-empty fields of the merged set, if any amount field
        /// is set.
        /// </summary>
        private void AddNewRecD_FR(SPFileRowsFR spFileRowsFR, SPD_FRFields spFRFields)
        {
            if (!spFRFields.AllAmountFieldAreEmpty)
            {
                this.spFileRecD_FR = new SPFileRecD_FR();
                this.spFileRecD_FR.ObligatedSubjectFiscalCode.Value = this.spFileRecB.ObligatedSubjectFiscalCode.Value;
                this.spFileRecD_FR.SoftwareFactoryID.Value = SoftwareFactoryID;

                foreach (TelematicFileField field in spFRFields)
                {
                    if (field.IsEmpty == false)
                    {
                        this.spFileRecD_FR.AddField(field);
                    }
                }

                if (spFileRecD_FR.Count > 0)
                {
                    // FR records have their own progressive numbering, independent of the other
                    // record types.
                    supplyRecCountD_FR++;
                    this.spFileRecD_FR.ProgressiveModule.Value = supplyRecCountD_FR;
                    this.AddBody(this.spFileRecD_FR);
                    fileRecCountD_FR++;

                    // Marks in record B that FR records exist.
                    this.spFileRecB.FRRows.Value = "1";
                }
            }
        }

        /// <summary>
        /// The same packing for DF rows, but a row is empty only when its TotalAmount is zero, not
        /// when its taxable and VAT amounts are zero.
        /// </summary>
        private void AddAllRecD_DF(List<SPFileRowsDF> tmp)
        {
            if (tmp.Count == 0) //Se non ci sono dati
            {
                endDF = true;
                return;
            }

            bool add = true;
            numRec = 0;                 //numRec di controllo reset del record fisico
            numRecTot = 0;              //numRecTot di controllo fine del record tabella
            SPD_DFFields curr_spDFFields = new SPD_DFFields(); //Valori da aggiungere al record fisico
            while (add && numLastRecElabDF < tmp.Count)
            {
                this.DoProgressChanged(1, 1);

                SPFileRowsDF curr_SPFileRowDF = tmp[numLastRecElabDF];  //Valori da aggiungere (mix)
                numLastRecElabDF++;

                //Check della ultimo record.
                if (curr_SPFileRowDF.TotalAmount == 0)
                {
                    // With no pending DF rows, a zero-total last row just ends the list.
                    if (numLastRecElabDF == tmp.Count && numRec == 0)
                    {
                        endDF = true;
                        continue;
                    }
                    if (numLastRecElabDF != tmp.Count)
                        continue;
                }

                //Creazione del mix per aggragare le informazione in più record fisici:
                if (curr_SPFileRowDF.TotalAmount != 0)
                {
                    numRecElabDF++;
                    numRecTot++;
                    numRec++;
                    curr_spDFFields = CreateSPD_DFFields(curr_SPFileRowDF, curr_spDFFields, numRec);
                }

                // Capacity here is numRecD_DF; endDF is set below only when the list is exhausted.
                if (numRec >= numRecD_DF || numRecTot == tmp.Count || numRecElabDF == tmp.Count || numLastRecElabDF == tmp.Count)
                {
                    AddNewRecD_DF(curr_SPFileRowDF, curr_spDFFields);

                    //Reset dei valori per il nuovo record fisico:
                    curr_spDFFields = new SPD_DFFields();
                    numRec = 0;

                    if (numRecElabDF == tmp.Count || numLastRecElabDF == tmp.Count)
                        endDF = true;
                    add = false;
                }
            }
        }
        /// <summary>
        /// Writes one D_DF record from the non-empty fields of the merged set, if any amount field
        /// is set.
        /// </summary>
        private void AddNewRecD_DF(SPFileRowsDF spFileRowsDF, SPD_DFFields spDFFields)
        {
            if (!spDFFields.AllAmountFieldAreEmpty)
            {
                this.spFileRecD_DF = new SPFileRecD_DF();
                this.spFileRecD_DF.ObligatedSubjectFiscalCode.Value = this.spFileRecB.ObligatedSubjectFiscalCode.Value;
                this.spFileRecD_DF.SoftwareFactoryID.Value = SoftwareFactoryID;

                foreach (TelematicFileField field in spDFFields)
                {
                    if (field.IsEmpty == false)
                    {
                        this.spFileRecD_DF.AddField(field);
                    }
                }

                if (spFileRecD_DF.Count > 0)
                {
                    // DF records have their own progressive numbering.
                    supplyRecCountD_DF++;
                    this.spFileRecD_DF.ProgressiveModule.Value = supplyRecCountD_DF;
                    this.AddBody(this.spFileRecD_DF);
                    fileRecCountD_DF++;

                    // Marks in record B that DF records exist.
                    this.spFileRecB.DFRows.Value = "1";
                }
            }
        }

        /// <summary>
        /// The same packing for NE rows, using cursor numLastRecElabNE, capacity numRecD_NE and end
        /// flag endNE; rows are tested on their taxable and VAT amounts.
        /// </summary>
        private void AddAllRecD_NE(List<SPFileRowsNE> tmp)
        {
            if (tmp.Count == 0) //Se non ci sono dati
            {
                endNE = true;
                return;
            }

            bool add = true;
            numRec = 0;                 //numRec di controllo reset del record fisico
            numRecTot = 0;              //numRecTot di controllo fine del record tabella
            SPD_NEFields curr_spNEFields = new SPD_NEFields(); //Valori da aggiungere al record fisico
            while (add && numLastRecElabNE < tmp.Count)
            {
                this.DoProgressChanged(1, 1);

                SPFileRowsNE curr_SPFileRowNE = tmp[numLastRecElabNE];  //Valori da aggiungere (mix)
                numLastRecElabNE++;

                //Check della ultimo record.
                if (curr_SPFileRowNE.TaxableAmount == 0 && curr_SPFileRowNE.VATAmount == 0)
                {
                    // A zero-amount last NE row with nothing pending ends the list without writing
                    // a record.
                    if (numLastRecElabNE == tmp.Count && numRec == 0)
                    {
                        endNE = true;
                        continue;
                    }
                    if (numLastRecElabNE != tmp.Count)
                        continue;
                }

                //Creazione del mix per aggragare le informazione in più record fisici:
                if (curr_SPFileRowNE.TaxableAmount != 0 || curr_SPFileRowNE.VATAmount != 0)
                {
                    numRecElabNE++;
                    numRecTot++;
                    numRec++;
                    curr_spNEFields = CreateSPD_NEFields(curr_SPFileRowNE, curr_spNEFields, numRec);
                }

                // The record closes at numRecD_NE rows or at the end of the list.
                if (numRec >= numRecD_NE || numRecTot == tmp.Count || numRecElabNE == tmp.Count || numLastRecElabNE == tmp.Count)
                {
                    AddNewRecD_NE(curr_SPFileRowNE, curr_spNEFields);

                    //Reset dei valori per il nuovo record fisico:
                    curr_spNEFields = new SPD_NEFields();
                    numRec = 0;

                    if (numRecElabNE == tmp.Count || numLastRecElabNE == tmp.Count)
                        endNE = true;
                    add = false;
                }
            }
        }
        /// <summary>
        /// Writes one D_NE record from the non-empty fields of the merged set, if any amount field
        /// is set.
        /// </summary>
        private void AddNewRecD_NE(SPFileRowsNE spFileRowsNE, SPD_NEFields spNEFields)
        {
            if (!spNEFields.AllAmountFieldAreEmpty)
            {
                this.spFileRecD_NE = new SPFileRecD_NE();
                this.spFileRecD_NE.ObligatedSubjectFiscalCode.Value = this.spFileRecB.ObligatedSubjectFiscalCode.Value;
                this.spFileRecD_NE.SoftwareFactoryID.Value = SoftwareFactoryID;

                foreach (TelematicFileField field in spNEFields)
                {
                    if (field.IsEmpty == false)
                    {
                        this.spFileRecD_NE.AddField(field);
                    }
                }

                if (spFileRecD_NE.Count > 0)
                {
                    // NE records have their own progressive numbering.
                    supplyRecCountD_NE++;
                    this.spFileRecD_NE.ProgressiveModule.Value = supplyRecCountD_NE;
                    this.AddBody(this.spFileRecD_NE);
                    fileRecCountD_NE++;

                    // Marks in record B that NE records exist.
                    this.spFileRecB.NERows.Value = "1";
                }
            }
        }

        /// <summary>
        /// The same packing for NR rows, using cursor numLastRecElabNR, capacity numRecD_NR and end
        /// flag endNR.
        /// </summary>
        private void AddAllRecD_NR(List<SPFileRowsNR> tmp)
        {
            if (tmp.Count == 0) //Se non ci sono dati
            {
                endNR = true;
                return;
            }

            bool add = true;
            numRec = 0;                 //numRec di controllo reset del record fisico
            numRecTot = 0;              //numRecTot di controllo fine del record tabella
            SPD_NRFields curr_spNRFields = new SPD_NRFields(); //Valori da aggiungere al record fisico
            while (add && numLastRecElabNR < tmp.Count)
            {
                this.DoProgressChanged(1, 1);

                SPFileRowsNR curr_SPFileRowNR = tmp[numLastRecElabNR];  //Valori da aggiungere (mix)
                numLastRecElabNR++;

                //Check della ultimo record.
                if (curr_SPFileRowNR.TaxableAmount == 0 && curr_SPFileRowNR.VATAmount == 0)
                {
                    // A zero-amount last NR row with nothing pending ends the list without writing
                    // a record.
                    if (numLastRecElabNR == tmp.Count && numRec == 0)
                    {
                        endNR = true;
                        continue;
                    }
                    if (numLastRecElabNR != tmp.Count)
                        continue;
                }

                //Creazione del mix per aggragare le informazione in più record fisici:
                if (curr_SPFileRowNR.TaxableAmount != 0 || curr_SPFileRowNR.VATAmount != 0)
                {
                    numRecElabNR++;
                    numRecTot++;
                    numRec++;
                    curr_spNRFields = CreateSPD_NRFields(curr_SPFileRowNR, curr_spNRFields, numRec);
                }

                // The record closes at numRecD_NR rows or at the end of the list.
                if (numRec >= numRecD_NR || numRecTot == tmp.Count || numRecElabNR == tmp.Count || numLastRecElabNR == tmp.Count)
                {
                    AddNewRecD_NR(curr_SPFileRowNR, curr_spNRFields);

                    //Reset dei valori per il nuovo record fisico:
                    curr_spNRFields = new SPD_NRFields();
                    numRec = 0;

                    if (numRecElabNR == tmp.Count || numLastRecElabNR == tmp.Count)
                        endNR = true;
                    add = false;
                }
            }
        }
        /// <summary>
        /// Writes one D_NR record from the non-empty fields of the merged set, if any amount field
        /// is set.
        /// </summary>
        private void AddNewRecD_NR(SPFileRowsNR spFileRowsNR, SPD_NRFields spNRFields)
        {
            if (!spNRFields.AllAmountFieldAreEmpty)
            {
                this.spFileRecD_NR = new SPFileRecD_NR();
                this.spFileRecD_NR.ObligatedSubjectFiscalCode.Value = this.spFileRecB.ObligatedSubjectFiscalCode.Value;
                this.spFileRecD_NR.SoftwareFactoryID.Value = SoftwareFactoryID;

                foreach (TelematicFileField field in spNRFields)
                {
                    if (field.IsEmpty == false)
                    {
                        this.spFileRecD_NR.AddField(field);
                    }
                }

                if (spFileRecD_NR.Count > 0)
                {
                    // NR records have their own progressive numbering.
                    supplyRecCountD_NR++;
                    this.spFileRecD_NR.ProgressiveModule.Value = supplyRecCountD_NR;
                    this.AddBody(this.spFileRecD_NR);
                    fileRecCountD_NR++;

                    // Marks in record B that NR records exist.
                    this.spFileRecB.NRRows.Value = "1";
                }
            }
        }
    }
}
